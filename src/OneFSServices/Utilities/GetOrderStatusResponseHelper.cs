/*
 * Holds one OrderStatusSearchResult, created at construction, and fills its status from a
 * "code|detail|message" error string with braced placeholders or from a ready ServiceStatus.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class GetOrderStatusResponseHelper : IErrorHandler
    {
        public OrderStatusSearchResult Response { get; set; }

        /// <summary>
        /// The check always passes because the property starts null.
        /// </summary>
        public GetOrderStatusResponseHelper()
        {
            if (Response == null)
            {
                Response = new OrderStatusSearchResult();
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
            // errorMessage must be non-null. "12|Order {Id} unknown|Not found" with Id=A9 sets
            // code 12, detail "Order A9 unknown" and message "Not found". With fewer than three
            // parts nothing is written.
            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Substitutes the braced key, then strips all braces from the whole detail.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                desc = desc.Replace("{", "");
                desc = desc.Replace("}", "");

                // The detail list is recreated on each call rather than appended to.
                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        public void AppendError(ServiceStatus serviceStatus)
        {
            // Replaces the status object wholesale, possibly with null.
            Response.status = serviceStatus;
        }
    }
}
