/*
 * Holds one ParticipantConfigurationVerboseSearchResult, created at construction, and writes
 * errors onto its status from either a pipe-delimited error string or a supplied ServiceStatus.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class GetParticipantConfigurationVerboseHelper
    {
        public ParticipantConfigurationVerboseSearchResult Response { get; set; }

        public GetParticipantConfigurationVerboseHelper()
        {
            if (Response == null)
            {
                Response = new ParticipantConfigurationVerboseSearchResult();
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
                // The first part gives the code, which falls back to 0 when it is not an int:
                // "E|a|b" records 0.
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                // Example: "3|Config {Key} missing|Bad request" with Key=color yields detail
                // "Config color missing" and message "Bad request".
                desc = errorParts[1];
                // parameters must be non-null because it is enumerated directly.
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Braced-placeholder replacement followed by removal of every brace in the detail.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                desc = desc.Replace("{", "");
                desc = desc.Replace("}", "");

                // Earlier details are discarded; after a full parse the list holds exactly this
                // one entry.
                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        public void AppendError(ServiceStatus serviceStatus)
        {
            Response.status = serviceStatus;
        }
    }
}
