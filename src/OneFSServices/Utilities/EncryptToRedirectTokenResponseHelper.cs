/*
 * Holds one EncryptToRedirectTokenSearchResult, created by the constructor, and writes errors onto
 * its status from a pipe-delimited "code|detail|message" string or a supplied ServiceStatus. The
 * status itself is created on first use.
 */
using Obvifen.MMS.Entities.Core;
using System.Collections.Generic;
using System.Linq;
using Obvifen.MMS.Entities.Participant;

namespace OneFSServices.Utilities
{
    public class EncryptToRedirectTokenResponseHelper : IErrorHandler
    {
        public EncryptToRedirectTokenSearchResult Response { get; set; }

        public EncryptToRedirectTokenResponseHelper()
        {
            if (Response == null)
            {
                Response = new EncryptToRedirectTokenSearchResult();
            }
        }

        public void AppendError(string errorMessage, Dictionary<string, string> parameters)
        {
            int statusCode = 0;
            string desc = string.Empty;
            // The status is created here rather than in the constructor, so a response that never
            // records an error keeps a null status.
            if (Response.status == null)
            {
                Response.status = new ServiceStatus();
            }
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                // Codes that do not parse become 0: "abc|x|y" sets StatusCode 0.
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                if (parameters != null && parameters.Count() > 0)
                {
                    foreach (KeyValuePair<string, string> param in parameters)
                    {
                        // Keys match exactly and case-sensitively. A null value removes its
                        // placeholder.
                        desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                    }
                    desc = desc.Replace("{", "");
                    desc = desc.Replace("}", "");
                }

                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                // Only the third part is used as the message; any further parts are dropped.
                Response.status.StatusMessage = errorParts[2];
            }
        }

        public void AppendError(ServiceStatus serviceStatus)
        {
            Response.status = serviceStatus;
        }
    }
}
