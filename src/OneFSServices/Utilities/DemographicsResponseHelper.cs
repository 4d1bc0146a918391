/*
 * Builds a DemographicsSearchResult for a participant token and records failures on its status.
 * The constructor calls Initialize with no token. Calling Initialize again with a token replaces
 * the result and drops any status already set, so errors must be appended after the last
 * Initialize.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.PointsBank;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class DemographicsResponseHelper
    {
        public DemographicsSearchResult Response { get; set; }

        public DemographicsResponseHelper()
        {
            this.Initialize(null);
        }

        /// <summary>
        /// The participant and identity are created only when the new result leaves them null, so
        /// the token always has a place to go. A null token is not written.
        /// </summary>
        public void Initialize(string participantToken)
        {
            Response = new DemographicsSearchResult();

            if (Response.participant == null)
            {
                Response.participant = new Participant();
            }
            if (Response.participant.participantIdentity == null)
            {
                Response.participant.participantIdentity = new ParticipantIdentity();
            }
            if (participantToken != null)
            {
                Response.participant.participantIdentity.participantToken = participantToken;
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
            // errorMessage must be non-null; for the expected form, Split yields ["code",
            // "detail", "message"].
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                // TryParse falls back to 0, so "x|detail|msg" records StatusCode 0 while still
                // setting the detail and message.
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Matches the key with its braces, then removes every brace in the detail,
                    // including any that come from the values.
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
            Response.status = serviceStatus;
        }
    }
}
