/*
 * Builds a SubmitOrdersSearchResult that echoes the request's timestamp and version and records
 * failures on its status. The constructor calls Initialize with no request. Initialize always
 * creates a fresh result and an empty ServiceStatus, so calling it again drops any recorded error.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class SubmitOrdersResponseHelper : IErrorHandler
    {
        public SubmitOrdersSearchResult Response { get; set; }

        public SubmitOrdersResponseHelper()
        {
            this.Initialize(null);
        }

        public void Initialize(SubmitOrdersSearchOptions request)
        {
            Response = new SubmitOrdersSearchResult();
            Response.status = new ServiceStatus();
            // Without a request, the ack, timestamp and version stay at their defaults. With one,
            // ack becomes an empty string and the other two are copied.
            if(request != null)
            {
                Response.ack = "";
                Response.timestamp = request.timestamp;
                Response.version = request.version;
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
            // errorMessage must be non-null. "9|Order {No} rejected|Failed" with No=42 gives
            // StatusCode 9, detail "Order 42 rejected" and StatusMessage "Failed".
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                // parameters must be non-null because it is enumerated directly.
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Replaces the braced key, then removes all braces from the detail.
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
