/*
 * Holds one ParticipantTokenSearchResult and records failures on its status. Construction calls
 * the parameterless Initialize, which only creates the result. The status stays null until an
 * AppendError overload sets it, and a later Initialize discards it again.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class GetParticipantTokenHelper : IErrorHandler
    {
        public ParticipantTokenSearchResult Response { get; set; }

        public GetParticipantTokenHelper()
        {
            this.Initialize();
        }

        /// <summary>
        /// Every field of the new result stays at its default, status included.
        /// </summary>
        public void Initialize()
        {
            Response = new ParticipantTokenSearchResult();
        }

        public void AppendError(string errorMessage, Dictionary<string, string> parameters)
        {
            int statusCode = 0;
            string desc = string.Empty;
            if (Response.status == null)
            {
                Response.status = new ServiceStatus();
            }
            // errorMessage must be non-null. Input such as "8|Token {Id} invalid|Rejected" with
            // Id=z gives StatusCode 8, detail "Token z invalid" and StatusMessage "Rejected".
            var errorParts = errorMessage.Split('|');
            // Shorter input, such as "8|Rejected", sets no fields.
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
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
            // The given object replaces the status.
            Response.status = serviceStatus;
        }
    }
}
