/*
 * Holds one DecryptFromMiniTokenSearchResult, created in the constructor, and records errors on
 * its status from a "code|detail|message" string or a ready ServiceStatus. The status is created
 * on the first string-based error.
 */
using System.Collections.Generic;
using Obvifen.MMS.Entities.Core;
using System.Linq;
using Obvifen.MMS.Entities.Participant;

namespace OneFSServices.Utilities
{
    public class DecryptFromMiniTokenResponseHelper : IErrorHandler
    {
        public DecryptFromMiniTokenSearchResult Response { get; set; }

        /// <summary>
        /// Response is always null when construction begins, so a new result is always created.
        /// </summary>
        public DecryptFromMiniTokenResponseHelper()
        {
            if (Response == null)
            {
                Response = new DecryptFromMiniTokenSearchResult();
            }
        }

        public void AppendError(string errorMessage, Dictionary<string, string> parameters)
        {
            int statusCode = 0;
            string desc = string.Empty;
            if (Response.status == null)
            {
                Response.status = new ServiceStatus();
            }
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                // A null or empty map skips both substitution and brace stripping, so "{Id} bad"
                // stays "{Id} bad"; with Id=7 it becomes "7 bad".
                if (parameters != null && parameters.Count() > 0)
                {
                    foreach (KeyValuePair<string, string> param in parameters)
                    {
                        desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                    }
                    desc = desc.Replace("{", "");
                    desc = desc.Replace("}", "");
                }

                // The detail list is rebuilt on each call and keeps only this detail.
                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        /// <summary>
        /// Replaces the status wholesale; a null status is rebuilt by the next string-based call.
        /// </summary>
        public void AppendError(ServiceStatus serviceStatus)
        {
            Response.status = serviceStatus;
        }
    }
}
