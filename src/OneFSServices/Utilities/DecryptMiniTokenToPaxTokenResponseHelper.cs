/*
 * Holds one DecryptMiniTokenToPaxTokenSearchResult, created in the constructor, whose status is
 * written by the AppendError overloads. One parses a "code|detail|message" string; the other
 * substitutes a complete ServiceStatus.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;
using System.Collections.Generic;
using System.Linq;

namespace OneFSServices.Utilities
{
    public class DecryptMiniTokenToPaxTokenResponseHelper : IErrorHandler
    {
        public DecryptMiniTokenToPaxTokenSearchResult Response { get; set; }

        /// <summary>
        /// The property has no initializer, so this check always succeeds and every instance starts
        /// with an empty result and a null status.
        /// </summary>
        public DecryptMiniTokenToPaxTokenResponseHelper()
        {
            if (Response == null)
            {
                Response = new DecryptMiniTokenToPaxTokenSearchResult();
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
            // With fewer than three parts, such as "6002|Failed", the status exists but is left
            // unchanged; parts after the third are ignored.
            if (errorParts.Length > 2)
            {
                // A code that does not parse as an int, such as "X1", is recorded as 0.
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                // Null or empty parameters skip both substitution and brace removal, so braces in
                // the detail survive.
                if (parameters != null && parameters.Count() > 0)
                {
                    foreach (KeyValuePair<string, string> param in parameters)
                    {
                        // Example: "6002|No pax for {M}|Failed" with M=abc gives "No pax for abc".
                        // All braces are stripped after the keys.
                        desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                    }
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
            Response.status = serviceStatus;
        }
    }
}
