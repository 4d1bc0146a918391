/*
 * Holds one ParticipantConfigurationSearchResult, created by the constructor, and lets callers
 * record a failure on its status from a "code|detail|message" string or a complete ServiceStatus.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class GetParticipantConfigurationHelper : IErrorHandler
    {
        public ParticipantConfigurationSearchResult Response { get; set; }

        public GetParticipantConfigurationHelper()
        {
            if (Response == null)
            {
                Response = new ParticipantConfigurationSearchResult();
            }
        }

        public void AppendError(string errorMessage, Dictionary<string, string> parameters)
        {
            int statusCode = 0;
            string desc = string.Empty;
            // Creating the status here lets the string overload run on a fresh response.
            if (Response.status == null)
            {
                Response.status = new ServiceStatus();
            }
            var errorParts = errorMessage.Split('|');
            // Three or more parts are required, and parts beyond the third are ignored. Shorter
            // input leaves the status empty or as it was before.
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                // Every entry is enumerated, so parameters must be non-null. An empty map skips
                // substitution, but braces are still stripped below.
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // The key is matched with its braces, and all braces are then stripped,
                    // including those in values.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                desc = desc.Replace("{", "");
                desc = desc.Replace("}", "");

                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        public void AppendError(ServiceStatus serviceStatus)
        {
            // Takes the caller's object as the status and replaces any parsed one.
            Response.status = serviceStatus;
        }
    }
}
