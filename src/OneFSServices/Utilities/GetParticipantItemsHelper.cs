/*
 * Holds one ParticipantItemsSearchResult, created in the constructor, whose status is set on
 * failure. It is set from a "code|detail|message" string with braced placeholders or from a given
 * ServiceStatus.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class GetParticipantItemsHelper : IErrorHandler
    {
        public ParticipantItemsSearchResult Response { get; set; }

        public GetParticipantItemsHelper()
        {
            if (Response == null)
            {
                Response = new ParticipantItemsSearchResult();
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
            // errorMessage must be non-null. Fewer than three parts leave the status as it was.
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                // "404|..." gives 404; "N/A|..." gives 0 because TryParse fails.
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                // parameters must be non-null. A null value in it deletes its placeholder, because
                // Replace treats a null replacement as removal.
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Replaces the braced placeholder, then removes every brace in the detail.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                desc = desc.Replace("{", "");
                desc = desc.Replace("}", "");

                // Only the latest detail is kept.
                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        public void AppendError(ServiceStatus serviceStatus)
        {
            // Swaps in the caller's status as it is.
            Response.status = serviceStatus;
        }
    }
}
