// Stand-in for the host framework's catalog entities (namespace Obvifen.MMS.Entities.Catalog):
// only the types and members the OneFSServices adapter uses. Not the real framework.
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;

namespace Obvifen.MMS.Entities.Catalog
{
    public class CatalogSourceItemSearchOptions
    {
    }

    public class CatalogSourceItemSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ItemInventoryStatusRequest
    {
        public string catalogItemNumber { get; set; }
        public string sourceCode { get; set; }
        public string inventoryItemNumber { get; set; }
    }

    public class ItemInventoryStatusSearchOptions
    {
        public WebServiceRequest webServiceRequest { get; set; }
        public string availableQuantityType { get; set; }
        public bool? includeExpectedBackorderReleaseDate { get; set; }
        public Collection<ItemInventoryStatusRequest> itemInventoryStatusRequests { get; set; }
    }

    public class ItemInventoryStatus
    {
        public bool success { get; set; }
        public string availableQuantity { get; set; }
        public string availableQuantityType { get; set; }
        public string catalogItemNumber { get; set; }
        public string expectedBackorderReleaseDate { get; set; }
        public string inventoryItemNumber { get; set; }
        public string inventoryStatusCode { get; set; }
        public string onHandStatus { get; set; }
        public string sourceCode { get; set; }
    }

    public class ItemInventoryStatusSearchResult
    {
        public ServiceStatus status { get; set; }
        public bool? success { get; set; }
        public bool? serverError { get; set; }
        public ItemInventoryStatus[] itemInventoryStatuses { get; set; }
    }

    public class ErrorRecord
    {
        public string errorDescription { get; set; }
        public string errorNumber { get; set; }
        public string errorPrefix { get; set; }
        public string errorText { get; set; }
        public string objectIdentifier { get; set; }
        public bool objectIndexFieldSpecified { get; set; }
        public bool warningOnly { get; set; }
    }
}
