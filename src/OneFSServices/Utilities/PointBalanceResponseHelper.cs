/*
 * Builds a PointBalanceSearchResult for a participant token and records failures on its status.
 * The constructor calls Initialize with no token, and a later Initialize with a token replaces the
 * whole result and drops any status. Error details come from a "code|detail|message" string or a
 * complete ServiceStatus.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.PointsBank;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class PointBalanceResponseHelper
    {
        public PointBalanceSearchResult Response { get; set; }

        public PointBalanceResponseHelper()
        {
            this.Initialize(null);
        }

        /// <summary>
        /// The participant and identity are created only if the new result leaves them null, so the
        /// token assignment has a target. A null token is skipped.
        /// </summary>
        public void Initialize(string participantToken)
        {
            Response = new PointBalanceSearchResult();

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
            // errorMessage must be non-null, and three or more parts are needed for anything to be
            // written.
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Substitutes each braced key, then strips every brace, so literal braces in the
                    // text or the values are lost.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                // Braces are stripped only when the map has entries: with an empty map "Balance
                // {x} low" stays as it is, while x=5 gives "Balance 5 low".
                if (parameters.Count > 0)
                {
                    desc = desc.Replace("{", "");
                    desc = desc.Replace("}", "");
                }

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
