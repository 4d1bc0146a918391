/*
 * Builds an UpdateOrdersSearchResult that echoes the request's timestamp and version and records
 * failures on its status. Initialize, called by the constructor with no request, creates a fresh
 * result and status. The string-based AppendError first fills default ErrorCode and
 * ErrorDescription entries in the caller's map, then parses a "code|detail|message" string.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using System.Collections.Generic;

namespace OneFSServices.Utilities
{
    public class UpdateOrdersResponseHelper : IErrorHandler
    {
        public UpdateOrdersSearchResult Response { get; set; }

        public UpdateOrdersResponseHelper()
        {
            this.Initialize(null);
        }

        public void Initialize(UpdateOrdersSearchOptions request)
        {
            Response = new UpdateOrdersSearchResult();
            Response.status = new ServiceStatus();
            // A null request leaves ack, timestamp and version at their defaults.
            if (request != null)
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

            // The defaults are written into the caller's dictionary itself. They are added even
            // when errorMessage turns out to have fewer than three parts.
            if(parameters != null)
            {
                // ContainsKey is checked first, so the indexer read never sees a missing key. A
                // blank or whitespace value counts as absent.
                if(!parameters.ContainsKey("ErrorCode") || string.IsNullOrWhiteSpace(parameters["ErrorCode"]))
                {
                    parameters["ErrorCode"] = "UNKNOWN";
                }
                if (!parameters.ContainsKey("ErrorDescription") || string.IsNullOrWhiteSpace(parameters["ErrorDescription"]))
                {
                    parameters["ErrorDescription"] = "UNKNOWN";
                }
            }

            var errorParts = errorMessage.Split('|');
            if (errorParts.Length > 2)
            {
                Response.status.StatusCode = int.TryParse(errorParts[0], out statusCode) ? statusCode : 0;
                desc = errorParts[1];
                // Example: "11|{ErrorCode}: {ErrorDescription}|Update failed" with an empty map
                // gives detail "UNKNOWN: UNKNOWN".
                if (parameters != null)
                {
                    foreach (KeyValuePair<string, string> param in parameters)
                    {
                        // The key is matched with its braces, and all braces are stripped
                        // afterwards. A null map leaves the placeholders untouched.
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
            // Replaces the status by reference.
            Response.status = serviceStatus;
        }
    }
}
