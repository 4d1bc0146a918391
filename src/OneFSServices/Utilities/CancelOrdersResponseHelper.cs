/*
 * Holds one CancelOrdersSearchResult whose status is filled by either AppendError overload.
 * Construction runs Initialize, which creates a fresh result with an empty ServiceStatus, so
 * AppendError can be called straight away. A later Initialize discards both.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class CancelOrdersResponseHelper : IErrorHandler
    {
        public CancelOrdersSearchResult Response { get; set; }

        public CancelOrdersResponseHelper()
        {
            this.Initialize(null);
        }

        public void Initialize(CancelOrdersSearchOptions request)
        {
            Response = new CancelOrdersSearchResult();
            Response.status = new ServiceStatus();
        }        

        /// <summary>
        /// Splits "code|detail|message"; with fewer than three parts the call only ensures a status
        /// exists. A non-numeric code such as "E1" becomes 0. parameters must be non-null because
        /// it is enumerated directly.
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
                    // The key is matched with its braces, and the braces are stripped afterwards.
                    // Any brace in the text or in a value is removed.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                desc = desc.Replace("{", "");
                desc = desc.Replace("}", "");

                // Each call replaces the detail list, so only the latest detail survives.
                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        /// <summary>
        /// Takes the caller's status object itself, so later string-based calls write onto that
        /// same object.
        /// </summary>
        public void AppendError(ServiceStatus serviceStatus)
        {
            Response.status = serviceStatus;
        }
    }
}
