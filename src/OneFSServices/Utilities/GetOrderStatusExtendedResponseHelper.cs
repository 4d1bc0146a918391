/*
 * Holds one OrderStatusExtendedSearchResult, made in the constructor, and records a failure on its
 * status. It does this either by parsing a "code|detail|message" string or by taking a whole
 * ServiceStatus.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class GetOrderStatusExtendedResponseHelper : IErrorHandler
    {
        public OrderStatusExtendedSearchResult Response { get; set; }

        public GetOrderStatusExtendedResponseHelper()
        {
            if (Response == null)
            {
                Response = new OrderStatusExtendedSearchResult();
            }
        }

        public void AppendError(string errorMessage, Dictionary<string, string> parameters)
        {
            int statusCode = 0;
            string desc = string.Empty;
            // The status is created only here, so it stays null until the first error is recorded.
            if (Response.status == null)
            {
                Response.status = new ServiceStatus();
            }
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                // A code part that is not an int, such as "ERR" in "ERR|detail|msg", becomes 0.
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                // parameters must be non-null. An empty map still strips every brace from the
                // detail.
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // The key matches with its braces. Every brace is removed after the
                    // substitutions.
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
            // Overwrites the status by reference and discards any earlier one.
            Response.status = serviceStatus;
        }
    }
}
