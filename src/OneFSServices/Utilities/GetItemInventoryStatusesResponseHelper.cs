/*
 * Holds one ItemInventoryStatusSearchResult with a ready ServiceStatus and records errors on it.
 * Construction calls Initialize, which creates the result and the status together. Calling
 * Initialize again replaces both, so errors appended earlier are lost.
 */
using Obvifen.MMS.Entities.Catalog;
using Obvifen.MMS.Entities.Core;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace OneFSServices.Utilities
{
    public class GetItemInventoryStatusesResponseHelper
    {
        public ItemInventoryStatusSearchResult Response { get; set; }

        public GetItemInventoryStatusesResponseHelper()
        {
            this.Initialize(null);
        }

        public void Initialize(ItemInventoryStatusSearchOptions request)
        {
            Response = new ItemInventoryStatusSearchResult();
            Response.status = new ServiceStatus();
        }

        /// <summary>
        /// For "code|detail|message" input it sets the numeric code (0 if it does not parse), the
        /// substituted detail and the message. With fewer than three parts nothing is written.
        /// parameters must be non-null.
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
                // Keys are substituted in the map's enumeration order, so a value that contains
                // another key's placeholder is itself replaced only if that key comes later.
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    // Replaces the braced key, then strips all braces, including those in
                    // substituted values.
                    desc = desc.Replace(string.Format("{{{0}}}", param.Key), param.Value);
                }
                desc = desc.Replace("{", "");
                desc = desc.Replace("}", "");

                Response.status.DetailedMessage = new Collection<string>();
                Response.status.DetailedMessage.Add(desc);
                Response.status.StatusMessage = errorParts[2];
            }
        }

        /// <summary>
        /// Installs the caller's status object directly.
        /// </summary>
        public void AppendError(ServiceStatus serviceStatus)
        {
            Response.status = serviceStatus;
        }
    }
}
