// Stand-in for the partner's 1FS web service (contract OneFSServices.IOE1FSWebService, the
// adapter's client endpoint "OE1FSWebService"): participant items (wishlist) and item inventory
// statuses, answered from the data files and the tokens the stand-in issued. The order
// operations of the contract are in WebServiceStandIn.Orders.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using OneFSServices;

namespace OE1FSServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public partial class WebServiceStandIn : IOE1FSWebService
    {
        private const string WishlistCategory = "WISHLIST";

        private readonly StandInStore store;

        public WebServiceStandIn(StandInStore store)
        {
            this.store = store ?? throw new ArgumentNullException(nameof(store));
        }

        public getParticipantItemsResponse getParticipantItems(getParticipantItemsRequest request)
        {
            ParticipantItemsRequest itemsRequest = request?.getParticipantItemsRequest1;
            // ServerError is a nullable member here; it is always sent (as false), because the
            // adapter counts a missing value as a server error.
            var response = new ParticipantItemsResponse { Success = false, ServerError = false, ServerErrorSpecified = true };

            ParticipantRecord participant = FindParticipant(itemsRequest, out ErrorRecord error);
            if (participant == null)
            {
                response.ParticipantItemsErrorRecords = new[] { error };
                store.Trace("getParticipantItems", error.ErrorText);
                return new getParticipantItemsResponse(response);
            }

            ParticipantItemListRequest[] lists = itemsRequest.ParticipantItemListRequests;
            if (lists == null || lists.Length == 0)
            {
                lists = new[] { new ParticipantItemListRequest { ItemListCategory = WishlistCategory, ItemListType = "ALL" } };
            }

            var answers = new List<ParticipantItemListResponse>();
            foreach (ParticipantItemListRequest list in lists)
            {
                var answer = new ParticipantItemListResponse { ParticipantItemListRequest = list };
                if (list != null && !string.IsNullOrEmpty(list.ItemListCategory) && !string.Equals(list.ItemListCategory, WishlistCategory, StringComparison.OrdinalIgnoreCase))
                {
                    answer.ParticipantItemListError = new[]
                    {
                        ProxyMapping.Error(ProxyMapping.InventoryErrorPrefix, "202", "Unknown item list", "The stand-in keeps only the " + WishlistCategory + " list.", list.ItemListCategory),
                    };
                }
                else
                {
                    answer.ParticipantItemList = participant.Wishlist
                        .Select(number => store.FindCatalogItem(number, null, null))
                        .Where(item => item != null)
                        .Select(WishlistItem)
                        .ToArray();
                }
                answers.Add(answer);
            }

            response.Success = true;
            response.ParticipantItemListResponses = answers.ToArray();
            store.Trace("getParticipantItems", participant.LoginName + ": " + answers.Sum(a => a.ParticipantItemList?.Length ?? 0) + " items");
            return new getParticipantItemsResponse(response);
        }

        public getItemInventoryStatusesResponse getItemInventoryStatuses(getItemInventoryStatusesRequest request)
        {
            ItemInventoryStatusesRequest statusesRequest = request?.getItemInventoryStatusesRequest1;
            var response = new ItemInventoryStatusesResponse { Success = false, ServerError = false };
            ItemInventoryStatusRequest[] items = statusesRequest?.ItemInventoryStatusRequests;
            if (items == null || items.Length == 0)
            {
                response.ItemInventoryStatusesErrorRecords = new[]
                {
                    ProxyMapping.Error(ProxyMapping.InventoryErrorPrefix, "201", "No items requested", "The request carries no ItemInventoryStatusRequests."),
                };
                store.Trace("getItemInventoryStatuses", "no items");
                return new getItemInventoryStatusesResponse(response);
            }

            bool includeBackorderDate = statusesRequest.IncludeExpectedBackorderReleaseDate == true;
            var statuses = new List<ItemInventoryStatus>();
            for (int index = 0; index < items.Length; index++)
            {
                ItemInventoryStatusRequest item = items[index] ?? new ItemInventoryStatusRequest();
                CatalogItemRecord found = store.FindCatalogItem(item.CatalogItemNumber, item.InventoryItemNumber, item.SourceCode);
                if (found != null)
                {
                    statuses.Add(ProxyMapping.InventoryStatus(found, statusesRequest.AvailableQuantityType, includeBackorderDate));
                    continue;
                }
                string itemNumber = !string.IsNullOrEmpty(item.CatalogItemNumber) ? item.CatalogItemNumber : item.InventoryItemNumber;
                statuses.Add(new ItemInventoryStatus
                {
                    Success = false,
                    ServerError = false,
                    SourceCode = item.SourceCode,
                    CatalogItemNumber = item.CatalogItemNumber,
                    InventoryItemNumber = item.InventoryItemNumber,
                    ItemInventoryStatusErrorRecords = new[]
                    {
                        string.IsNullOrEmpty(itemNumber)
                            ? ProxyMapping.Error(ProxyMapping.InventoryErrorPrefix, "203", "Missing item number", "The item request carries neither a catalog nor an inventory item number.", null, index)
                            : ProxyMapping.Error(ProxyMapping.InventoryErrorPrefix, "200", "Item not found", "Item " + itemNumber + (string.IsNullOrEmpty(item.SourceCode) ? string.Empty : " of source code " + item.SourceCode) + " is not in the catalog.", itemNumber, index),
                    },
                });
            }

            // The answer succeeds only when every item was found; the failed items carry their
            // own error records.
            response.ItemInventoryStatuses = statuses.ToArray();
            response.Success = statuses.All(s => s.Success);
            if (!response.Success)
            {
                response.ItemInventoryStatusesErrorRecords = statuses.Where(s => !s.Success).SelectMany(s => s.ItemInventoryStatusErrorRecords).ToArray();
            }
            store.Trace("getItemInventoryStatuses", string.Join(", ", statuses.Select(s => (s.CatalogItemNumber ?? s.InventoryItemNumber) + "=" + (s.Success ? s.InventoryStatusCode + "/" + s.AvailableQuantity : "not found"))));
            return new getItemInventoryStatusesResponse(response);
        }

        public getParticipantConfigurationsResponse getParticipantConfigurations(getParticipantConfigurationsRequest request)
        {
            // The adapter asks for configurations through the token service endpoint.
            throw NotServed("getParticipantConfigurations on the OE1FSWebService endpoint (use OE1FSTokenService)");
        }

        public doParticipantLoginResponse doParticipantLogin(doParticipantLoginRequest request)
        {
            // The adapter logs in through the token service endpoint.
            throw NotServed("doParticipantLogin on the OE1FSWebService endpoint (use OE1FSTokenService)");
        }

        public doServerHealthCheckResponse doServerHealthCheck(doServerHealthCheckRequest request)
        {
            throw NotServed("doServerHealthCheck");
        }

        /// <summary>
        /// The fault for an operation the stand-in does not serve, typed with the contract's
        /// declared fault detail so the adapter reads its message as the partner's public message.
        /// </summary>
        private FaultException<WebServiceException> NotServed(string operation)
        {
            store.Trace(operation, "not served");
            return StandInStore.NotServedWebService(operation);
        }

        /// <summary>
        /// The participant the items request names: by its configuration token, else by the
        /// account and participant ids of its participant configuration, else by the USERNAME,
        /// PASSWORD and CLIENT_PROJECT_KEY custom parameters of that configuration.
        /// </summary>
        private ParticipantRecord FindParticipant(ParticipantItemsRequest request, out ErrorRecord error)
        {
            error = null;
            if (request == null)
            {
                error = ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "103", "Missing request", "The request carries no ParticipantItemsRequest.");
                return null;
            }
            if (!string.IsNullOrEmpty(request.ParticipantConfigurationToken))
            {
                IssuedToken token = store.FindParticipantToken(request.ParticipantConfigurationToken);
                if (token == null)
                {
                    error = ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "102", "Invalid participant configuration token", "The participant configuration token is unknown or has expired.", request.ParticipantConfigurationToken);
                }
                return token?.Participant;
            }

            UniqueParticipantIdentifier identifier = request.ParticipantConfiguration?.ParticipantDemographics?.ParticipantIdentification?.UniqueParticipantIdentifier;
            if (identifier != null && (!string.IsNullOrEmpty(identifier.AccountID) || !string.IsNullOrEmpty(identifier.ParticipantID)))
            {
                ParticipantRecord byIds = store.FindByIds(identifier.AccountID, identifier.ParticipantID);
                if (byIds == null)
                {
                    error = ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "104", "Participant not found", "No participant has account id '" + identifier.AccountID + "' and participant id '" + identifier.ParticipantID + "'.", identifier.AccountID ?? identifier.ParticipantID);
                }
                return byIds;
            }

            var login = (identifier?.ParticipantCustomParameters ?? new CustomParameter[0])
                .Where(p => p != null && !string.IsNullOrEmpty(p.ParameterName))
                .Select(p => new KeyValuePair<string, string>(p.ParameterName, p.ParameterValue))
                .ToList();
            string userName = StandInStore.Find(login, "USERNAME");
            if (!string.IsNullOrEmpty(userName))
            {
                ParticipantRecord byLogin = store.FindByLogin(userName, StandInStore.Find(login, "PASSWORD"),
                    login.Where(p => string.Equals(p.Key, "CLIENT_PROJECT_KEY", StringComparison.OrdinalIgnoreCase)).Select(p => p.Value));
                if (byLogin == null)
                {
                    error = ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "100", "Invalid login", "No participant matches the USERNAME, PASSWORD and CLIENT_PROJECT_KEY given.", userName);
                }
                return byLogin;
            }

            error = ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "103", "Participant not identified", "The request carries neither a participant configuration token, nor account or participant ids, nor login parameters.");
            return null;
        }

        private ParticipantItem WishlistItem(CatalogItemRecord item)
        {
            string price = ProxyMapping.Points(item.Price);
            var inventory = new InventoryItemData
            {
                InventoryItemNumber = item.EffectiveInventoryItemNumber,
                ItemDescription = item.Description,
            };
            inventory.Images = ProxyMapping.NewArray(inventory.Images, item.Images, (image, data) =>
            {
                image.ImageType = data.Type;
                image.ImageName = data.Name;
            });
            return new ParticipantItem
            {
                ItemIdentificationData = new ItemIdentificationData { SourceCode = item.SourceCode, CatalogItemNumber = item.ItemNumber },
                InventoryItemData = inventory,
                ItemPriceData = new ItemPriceData1
                {
                    IsPrice = price,
                    ShippingPrice = "0",
                    TaxPrice = "0",
                    TotalPrice = price,
                },
                ItemInventoryStatus = ProxyMapping.InventoryStatus(item, null, true),
            };
        }
    }
}
