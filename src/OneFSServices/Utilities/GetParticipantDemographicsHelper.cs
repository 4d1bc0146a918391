/*
 * Holds one ParticipantDemographicsSearchResult stamped with a participant token and records
 * failures on its status. The constructor calls Initialize without a token. Calling Initialize
 * again with a token rebuilds the result, so any status already appended is lost and errors belong
 * after the last Initialize.
 */
using Obvifen.MMS.Entities.Core;
using System.Collections.Generic;
using Obvifen.MMS.Entities.Participant;

namespace OneFSServices.Utilities
{
    public class GetParticipantDemographicsHelper : IErrorHandler
    {
        public ParticipantDemographicsSearchResult Response { get; set; }

        public GetParticipantDemographicsHelper()
        {
            this.Initialize(null);
        }

        /// <summary>
        /// The token is stored directly on the result; a null token leaves it unset.
        /// </summary>
        public void Initialize(string participantToken)
        {
            Response = new ParticipantDemographicsSearchResult();

            if (participantToken != null)
            {
                Response.participantToken = participantToken;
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
            // errorMessage and parameters must be non-null, and three parts are needed: code,
            // detail and message. "5|Token {T} unknown|Invalid" with T=q1 gives 5, "Token q1
            // unknown" and "Invalid".
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                // Non-numeric codes become 0.
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Matches the key with its braces; all braces, including any inside values,
                    // are stripped once every key is replaced.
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
            // Replaces the status by reference.
            Response.status = serviceStatus;
        }
    }
}
