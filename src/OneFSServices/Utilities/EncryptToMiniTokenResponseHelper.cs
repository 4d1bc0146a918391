/*
 * Holds one EncryptToMiniTokenSearchResult, created at construction, and lets callers mark it as
 * failed. AppendError either parses a "code|detail|message" string with braced placeholders or
 * installs a given ServiceStatus.
 */
using Obvifen.MMS.Entities.Core;
using System.Collections.Generic;
using System.Linq;
using Obvifen.MMS.Entities.Participant;

namespace OneFSServices.Utilities
{
    public class EncryptToMiniTokenResponseHelper : IErrorHandler
    {
        public EncryptToMiniTokenSearchResult Response { get; set; }

        public EncryptToMiniTokenResponseHelper()
        {
            if (Response == null)
            {
                Response = new EncryptToMiniTokenSearchResult();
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
            // The split on '|' needs at least three parts; otherwise the call only guarantees a
            // non-null status.
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                // Placeholders are filled only when the map has entries: "{Token} expired" with
                // Token=t1 gives "t1 expired", while a null or empty map keeps the braces.
                if(parameters != null && parameters.Count() > 0)
                {
                    foreach (KeyValuePair<string, string> param in parameters)
                    {
                        desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                    }
                    desc = desc.Replace("{", "");
                    desc = desc.Replace("}", "");
                }

                // A new single-item list replaces any earlier detail.
                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        /// <summary>
        /// The given object becomes the status as it is, including null.
        /// </summary>
        public void AppendError(ServiceStatus serviceStatus)
        {
            Response.status = serviceStatus;
        }
    }
}
