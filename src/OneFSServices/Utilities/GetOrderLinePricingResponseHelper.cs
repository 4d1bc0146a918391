/*
 * Holds one OrderLinePricingSearchResult and sets its status on failure. The constructor calls
 * Initialize to create the result with an empty ServiceStatus, and either AppendError overload
 * then fills or replaces that status.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class GetOrderLinePricingResponseHelper : IErrorHandler
    {
        public OrderLinePricingSearchResult Response { get; set; }

        public GetOrderLinePricingResponseHelper()
        {
            this.Initialize(null);
        }

        public void Initialize(OrderLinePricingSearchOptions request)
        {
            Response = new OrderLinePricingSearchResult();
            Response.status = new ServiceStatus();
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
            // With fewer than three pipe-separated parts, such as "7|oops", the status is left as
            // it was.
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Replaces the braced key, then strips every brace, so "{Line}" collapses to the
                    // value and any literal braces vanish.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                desc = desc.Replace("{", "");
                desc = desc.Replace("}", "");

                // Replacing the collection means repeated calls keep only the last detail.
                Response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        /// <summary>
        /// The supplied status replaces the current one by reference.
        /// </summary>
        public void AppendError(ServiceStatus serviceStatus)
        {
            Response.status = serviceStatus;
        }
    }
}
