/*
 * Holds one AccountInfoSearchResult and fills it in. Construction or Initialize builds a fresh
 * result whose participant identity carries the given token, and the AppendError overloads write
 * failure details onto its status. Calling Initialize again discards the earlier result, status
 * included.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.PointsBank;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class AccountInfoResponseHelper
    {
        public AccountInfoSearchResult Response { get; set; }

        public AccountInfoResponseHelper()
        {
            this.Initialize(null);
        }

        /// <summary>
        /// A null token leaves the identity's token unset. The participant and identity are created
        /// only if the new result lacks them.
        /// </summary>
        public void Initialize(string participantToken)
        {
            Response = new AccountInfoSearchResult();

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

        /// <summary>
        /// Needs a non-null errorMessage of the form "code|detail|message" and a non-null map.
        /// Example: "404|Token {T} missing|Not found" with T=abc gives StatusCode 404, detail
        /// "Token abc missing" and StatusMessage "Not found". Fewer than three parts leaves only an
        /// empty status.
        /// </summary>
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
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Each "{key}" placeholder is replaced by its value, then all braces are
                    // stripped. Braces inside a value are stripped too.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                desc = desc.Replace("{", "");
                desc = desc.Replace("}", "");

                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        /// <summary>
        /// Replaces the status object wholesale; if it is null, the string overload recreates it.
        /// </summary>
        public void AppendError(ServiceStatus serviceStatus)
        {
            Response.status = serviceStatus;
        }
    }
}
