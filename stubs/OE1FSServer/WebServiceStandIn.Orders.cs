// Stand-in for the partner's 1FS web service (contract OneFSServices.IOE1FSWebService): the order
// operations the adapter calls, answered from the orders the universal order stand-in took into
// the host's OrderBook and from the catalog. Not the partner's service.
//  - getOrderStatuses / getOrderStatusesExtended: each OrderStatusRequest names its orders by
//    order number, else client order number, else (extended) the participant id, which gives
//    every order of that participant; a participant id, sub-client or product sent must agree
//    with the order's own, and parseable entered-date bounds filter. None found: Success=false
//    with ORD300 at the top level and in the per-request response.
//  - doUpdateExternalOrders / doUpdateInventoryOrders / doUpdateInternationalOrders: apply each
//    OrderUpdate (CANCEL, or ORDERLINE with line actions CANCEL/SHIP) via OrderBook.Apply, echo
//    both order numbers as sent, and answer the updated OrderStatusInfo when asked.
//  - doUpdatePendingFraudOrder: the order named by crossReference (else transactionId), as order
//    number or client order number, takes the recommendation (OrderBook.ApplyRecommendation).
//  - getOrderLinePricing: catalog price per unit, quantity and line total of each item, as
//    pricing parameters, and the order total.
// Errors use the prefix ORD (see OrderErrors). The web service's doSubmit* operations and
// doProcessPendingOrder are not served: the adapter submits through the universal order service
// and never calls doProcessPendingOrder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OneFSServices;

namespace OE1FSServer
{
    public partial class WebServiceStandIn
    {
        public doSubmitInventoryOrdersResponse doSubmitInventoryOrders(doSubmitInventoryOrdersRequest request)
        {
            throw NotServed("doSubmitInventoryOrders (submit through OE1FSUniversalOrderService)");
        }

        public doSubmitExternalOrdersResponse doSubmitExternalOrders(doSubmitExternalOrdersRequest request)
        {
            throw NotServed("doSubmitExternalOrders (submit through OE1FSUniversalOrderService)");
        }

        public doSubmitInternationalOrdersResponse doSubmitInternationalOrders(doSubmitInternationalOrdersRequest request)
        {
            throw NotServed("doSubmitInternationalOrders (submit through OE1FSUniversalOrderService)");
        }

        public doUpdateInventoryOrdersResponse doUpdateInventoryOrders(doUpdateInventoryOrdersRequest request)
        {
            return new doUpdateInventoryOrdersResponse(UpdateOrders("doUpdateInventoryOrders", request?.doUpdateInventoryOrdersRequest1));
        }

        public doUpdateExternalOrdersResponse doUpdateExternalOrders(doUpdateExternalOrdersRequest request)
        {
            return new doUpdateExternalOrdersResponse(UpdateOrders("doUpdateExternalOrders", request?.doUpdateExternalOrdersRequest1));
        }

        public doUpdateInternationalOrdersResponse doUpdateInternationalOrders(doUpdateInternationalOrdersRequest request)
        {
            return new doUpdateInternationalOrdersResponse(UpdateOrders("doUpdateInternationalOrders", request?.doUpdateInternationalOrdersRequest1));
        }

        public getOrderStatusesResponse getOrderStatuses(getOrderStatusesRequest request)
        {
            OrderStatusRequest[] requests = request?.getOrderStatusesRequest1?.OrderStatusRequests;
            var response = new OrderStatusesResponse { Success = false, ServerError = false };
            var answers = new List<OrderStatusResponse>();
            foreach (var asked in Requests(requests))
            {
                var answer = new OrderStatusResponse { Success = false, ServerError = false };
                store.Orders.Locked(() =>
                {
                    List<StoredOrder> found = Lookup(asked.Value, asked.Key, out OrderError error);
                    if (error != null)
                    {
                        answer.OrderStatusErrorRecords = new[] { Error(error) };
                        return false;
                    }
                    answer.Success = true;
                    answer.OrderStatusResults = found.Select(o => new OrderStatusResult { Success = true, ServerError = false, OrderStatusInfo = StatusInfo(o) }).ToArray();
                    return true;
                });
                answers.Add(answer);
            }
            response.OrderStatusResponses = answers.ToArray();
            response.Success = answers.All(a => a.Success);
            if (!response.Success)
            {
                response.OrderStatusesErrorRecords = answers.Where(a => !a.Success).SelectMany(a => a.OrderStatusErrorRecords).ToArray();
            }
            store.Trace("getOrderStatuses", string.Join(", ", answers.Select(a => a.Success
                ? string.Join(" ", a.OrderStatusResults.Select(r => r.OrderStatusInfo.OrderStatusDetail.ObvifenOrderNumber + "=" + r.OrderStatusInfo.OrderStatusDetail.OrderStatus))
                : Describe(a.OrderStatusErrorRecords))));
            return new getOrderStatusesResponse(response);
        }

        public getOrderStatusesExtendedResponse getOrderStatusesExtended(getOrderStatusesExtendedRequest request)
        {
            OrderStatusRequest[] requests = request?.getOrderStatusesExtendedRequest1?.OrderStatusRequests;
            var response = new OrderStatusesExtendedResponse { Success = false, ServerError = false };
            var answers = new List<OrderStatusExtendedResponse>();
            foreach (var asked in Requests(requests))
            {
                var answer = new OrderStatusExtendedResponse { Success = false, ServerError = false };
                store.Orders.Locked(() =>
                {
                    List<StoredOrder> found = Lookup(asked.Value, asked.Key, out OrderError error);
                    if (error != null)
                    {
                        answer.OrderStatusErrorRecords = new[] { Error(error) };
                        return false;
                    }
                    answer.Success = true;
                    answer.OrderStatusExtendedResults = found.Select(o => new OrderStatusExtendedResult { Success = true, ServerError = false, OrderStatusExtendedInfo = ExtendedInfo(o) }).ToArray();
                    return true;
                });
                answers.Add(answer);
            }
            response.OrderStatusExtendedResponses = answers.ToArray();
            response.Success = answers.All(a => a.Success);
            if (!response.Success)
            {
                response.OrderStatusesErrorRecords = answers.Where(a => !a.Success).SelectMany(a => a.OrderStatusErrorRecords).ToArray();
            }
            store.Trace("getOrderStatusesExtended", string.Join(", ", answers.Select(a => a.Success
                ? string.Join(" ", a.OrderStatusExtendedResults.Select(r => r.OrderStatusExtendedInfo.OrderStatusExtendedDetail.ObvifenOrderNumber + "=" + r.OrderStatusExtendedInfo.OrderStatusExtendedDetail.OrderStatus))
                : Describe(a.OrderStatusErrorRecords))));
            return new getOrderStatusesExtendedResponse(response);
        }

        public getOrderLinePricingResponse getOrderLinePricing(getOrderLinePricingRequest request)
        {
            InventoryItem[] items = request?.getOrderLinePricingRequest1?.InventoryItems;
            var response = new OrderLinePricingResponse { Success = false, ServerError = false };
            if (items == null || items.Length == 0)
            {
                response.OrderLinePricingErrorRecords = new[] { Error(new OrderError(OrderErrors.NothingRequested, "No items", "The request carries no InventoryItems to price.")) };
                store.Trace("getOrderLinePricing", "no items");
                return new getOrderLinePricingResponse(response);
            }

            var errors = new List<OrderError>();
            var pricings = new List<OrderLinePricing>();
            decimal orderTotal = 0m;
            for (int index = 0; index < items.Length; index++)
            {
                InventoryItem item = items[index] ?? new InventoryItem();
                CatalogItemRecord found = string.IsNullOrEmpty(item.CatalogItemNumber) ? null : store.FindCatalogItem(item.CatalogItemNumber, null, item.SourceCode);
                if (found == null)
                {
                    errors.Add(OrderError.ItemNotFound(item.CatalogItemNumber ?? "(none)", item.SourceCode, index));
                    continue;
                }
                if (!int.TryParse(item.Quantity?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int quantity) || quantity <= 0)
                {
                    errors.Add(new OrderError(OrderErrors.InvalidValue, "Invalid quantity", "The quantity '" + item.Quantity + "' of item " + item.CatalogItemNumber + " is not a positive whole number.", item.CatalogItemNumber, index));
                    continue;
                }
                decimal lineTotal = found.Price * quantity;
                orderTotal += lineTotal;
                pricings.Add(new OrderLinePricing
                {
                    LineNumber = item.LineNumber,
                    SourceCode = found.SourceCode,
                    CatalogItemNumber = found.ItemNumber,
                    Quantity = quantity.ToString(CultureInfo.InvariantCulture),
                    PricingParameters = new[]
                    {
                        PricingParameter("LINE", "UnitPrice", found.Price, "Catalog price of one unit"),
                        PricingParameter("LINE", "Quantity", quantity, "Quantity priced", "QUANTITY"),
                        PricingParameter("LINE", "LineTotal", lineTotal, "Unit price times quantity"),
                    },
                });
            }

            response.OrderLinePricings = pricings.Count == 0 ? null : pricings.ToArray();
            response.OrderPricingParameters = new[] { PricingParameter("ORDER", "OrderTotal", orderTotal, "Sum of the line totals priced") };
            response.Success = errors.Count == 0;
            if (errors.Count > 0)
            {
                response.OrderLinePricingErrorRecords = errors.Select(Error).ToArray();
            }
            store.Trace("getOrderLinePricing", string.Join(", ", pricings.Select(p => p.CatalogItemNumber + " x" + p.Quantity + "=" + p.PricingParameters[2].ParameterValue))
                + (errors.Count > 0 ? "; " + string.Join("; ", errors.Select(e => OrderErrors.Prefix + e.Number + " " + e.Text)) : string.Empty));
            return new getOrderLinePricingResponse(response);
        }

        public doProcessPendingOrderResponse doProcessPendingOrder(doProcessPendingOrderRequest request)
        {
            throw NotServed("doProcessPendingOrder");
        }

        public doUpdatePendingFraudOrderResponse doUpdatePendingFraudOrder(doUpdatePendingFraudOrderRequest request)
        {
            transactionResult result = request?.doUpdatePendingFraudOrderRequest1?.transactionResults;
            var response = new UpdatePendingFraudOrderResponse { Success = false, ServerError = false };
            OrderError error = store.Orders.Locked(() =>
            {
                if (result == null)
                {
                    return new OrderError(OrderErrors.NothingRequested, "No transaction results", "The request carries no transactionResults.");
                }
                StoredOrder order = FindByReference(result.crossReference) ?? FindByReference(result.transactionId);
                if (order == null)
                {
                    return OrderError.OrderNotFound(null, OrderBook.FirstNonEmpty(result.crossReference, result.transactionId) ?? "(none)");
                }
                OrderError applied = store.Orders.ApplyRecommendation(order, result.recommendationCode);
                if (applied == null)
                {
                    store.Trace("doUpdatePendingFraudOrder", "order " + order.ObvifenOrderNumber + " " + result.recommendationCode + " -> " + order.Status);
                }
                return applied;
            });
            if (error != null)
            {
                response.ErrorCode = OrderErrors.Prefix + error.Number;
                response.ErrorMessage = error.Text;
                store.Trace("doUpdatePendingFraudOrder", response.ErrorCode + " " + error.Text);
            }
            else
            {
                response.Success = true;
            }
            return new doUpdatePendingFraudOrderResponse(response);
        }

        private StoredOrder FindByReference(string reference)
        {
            if (string.IsNullOrWhiteSpace(reference))
            {
                return null;
            }
            return store.Orders.FindOne(reference.Trim(), null, null) ?? store.Orders.FindOne(null, reference, null);
        }

        private UpdateOrdersResponse UpdateOrders(string operation, UpdateOrdersRequest request)
        {
            var response = new UpdateOrdersResponse { Success = false, ServerError = false };
            OrderUpdate[] updates = request?.UpdateOrderRequests;
            if (updates == null || updates.Length == 0)
            {
                response.UpdateOrderErrorRecords = new[] { Error(new OrderError(OrderErrors.NothingRequested, "No order updates", "The request carries no UpdateOrderRequests.")) };
                store.Trace(operation, "no order updates");
                return response;
            }

            bool returnStatus = request.ReturnUpdatedOrderStatus == true;
            var answers = new List<UpdateOrderResponse>();
            for (int index = 0; index < updates.Length; index++)
            {
                OrderUpdate update = updates[index];
                int position = index;
                // Both order numbers go back exactly as they were sent.
                var answer = new UpdateOrderResponse
                {
                    ObvifenOrderNumber = update?.ObvifenOrderNumber,
                    ClientOrderNumber = update?.ClientOrderNumber,
                    Success = false,
                    ServerError = false,
                };
                OrderError error = store.Orders.Locked(() =>
                {
                    if (update == null || (string.IsNullOrEmpty(update.ObvifenOrderNumber) && string.IsNullOrEmpty(update.ClientOrderNumber)))
                    {
                        return new OrderError(OrderErrors.OrderNotIdentified, "Order not identified", "Order update " + position + " names neither an order number nor a client order number.", null, position);
                    }
                    UniqueParticipantIdentifier participant = update.UniqueParticipantIdentifier;
                    StoredOrder order = store.Orders.FindOne(update.ObvifenOrderNumber, update.ClientOrderNumber, participant?.ParticipantID,
                        participant?.UniqueClientIdentifier?.SubClient, participant?.UniqueClientIdentifier?.Product);
                    if (order == null)
                    {
                        return OrderError.OrderNotFound(update.ObvifenOrderNumber, update.ClientOrderNumber, position);
                    }
                    OrderError applied = store.Orders.Apply(order, update.OrderActionType, (update.OrderLineUpdates ?? new OrderLineUpdate[0]).Select(l => l == null ? null : new LineChange
                    {
                        ObvifenOrderLineNumber = l.ObvifenOrderLineNumber,
                        ClientOrderLineNumber = l.ClientOrderLineNumber,
                        CatalogItemNumber = l.CatalogItemNumber,
                        Action = l.OrderLineActionType,
                        ActionQuantity = l.ActionQuantity,
                        ShipDate = l.ShipDate,
                        ShipMethod = l.ShipMethod,
                        TrackingNumber = l.TrackingNumber,
                    }).ToList());
                    if (applied == null)
                    {
                        answer.Success = true;
                        answer.OrderErrorSummary = new OrderErrorSummary();
                        if (returnStatus)
                        {
                            answer.OrderStatusInfo = StatusInfo(order);
                        }
                        store.Trace(operation, "order " + order.ObvifenOrderNumber + " " + update.OrderActionType + " -> " + order.Status + ", total " + Points(order.PriceTotal));
                    }
                    return applied;
                });
                if (error != null)
                {
                    answer.UpdateOrderErrorRecords = new[] { Error(error) };
                    answer.OrderErrorSummary = new OrderErrorSummary
                    {
                        OrderError = error.Number == OrderErrors.OrderNotFound || error.Number == OrderErrors.OrderNotIdentified || error.Number == OrderErrors.NothingLeft,
                        ItemError = error.Number == OrderErrors.LineNotFound,
                        RequestError = error.Number == OrderErrors.UnknownAction || error.Number == OrderErrors.InvalidValue || error.Number == OrderErrors.NothingRequested,
                    };
                    store.Trace(operation, Describe(answer.UpdateOrderErrorRecords));
                }
                answers.Add(answer);
            }

            response.UpdateOrderResponses = answers.ToArray();
            response.Success = answers.All(a => a.Success);
            if (!response.Success)
            {
                response.UpdateOrderErrorRecords = answers.Where(a => !a.Success).SelectMany(a => a.UpdateOrderErrorRecords).ToArray();
            }
            return response;
        }

        /// <summary>The status requests with their positions; one empty request when none is sent.</summary>
        private static IEnumerable<KeyValuePair<int, OrderStatusRequest>> Requests(OrderStatusRequest[] requests)
        {
            if (requests == null || requests.Length == 0)
            {
                return new[] { new KeyValuePair<int, OrderStatusRequest>(0, null) };
            }
            return requests.Select((r, i) => new KeyValuePair<int, OrderStatusRequest>(i, r));
        }

        /// <summary>The orders one status request names, or null with the error.</summary>
        private List<StoredOrder> Lookup(OrderStatusRequest request, int index, out OrderError error)
        {
            error = null;
            string participantId = request?.UniqueParticipantIdentifier?.ParticipantID;
            if (request == null || (string.IsNullOrEmpty(request.ObvifenOrderNumber) && string.IsNullOrEmpty(request.ClientOrderNumber) && string.IsNullOrEmpty(participantId)))
            {
                error = new OrderError(OrderErrors.OrderNotIdentified, "Order not identified", "The status request names no order number, client order number or participant.", null, index);
                return null;
            }
            UniqueClientIdentifier client = request.UniqueParticipantIdentifier?.UniqueClientIdentifier;
            List<StoredOrder> found = store.Orders.Find(request.ObvifenOrderNumber, request.ClientOrderNumber, participantId, client?.SubClient, client?.Product);
            DateTime? begin = Date(request.OrderStatusResultsFilterOptions?.OrderEnteredDateBegin, false);
            DateTime? end = Date(request.OrderStatusResultsFilterOptions?.OrderEnteredDateEnd, true);
            found = found.Where(o => (!begin.HasValue || o.EnteredAt >= begin.Value) && (!end.HasValue || o.EnteredAt <= end.Value)).ToList();
            if (found.Count == 0)
            {
                error = !string.IsNullOrEmpty(request.ObvifenOrderNumber) || !string.IsNullOrEmpty(request.ClientOrderNumber)
                    ? OrderError.OrderNotFound(request.ObvifenOrderNumber, request.ClientOrderNumber, index)
                    : new OrderError(OrderErrors.OrderNotFound, "Order not found", "Participant " + participantId + " has no orders" + (begin.HasValue || end.HasValue ? " in the dates asked" : string.Empty) + ".", participantId, index);
                return null;
            }
            return found;
        }

        /// <summary>
        /// A date bound as the adapter writes it (current culture, or invariant); null when blank
        /// or unreadable. An end bound without a time of day covers that whole day.
        /// </summary>
        private static DateTime? Date(string value, bool endOfDay)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            if (!DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date)
                && !DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return null;
            }
            if (endOfDay && date.TimeOfDay == TimeSpan.Zero && date.Date < DateTime.MaxValue.Date)
            {
                date = date.AddDays(1).AddTicks(-1);
            }
            return date;
        }

        /// <summary>The order as this contract's OrderStatusInfo; the caller holds the order book's lock.</summary>
        private static OrderStatusInfo StatusInfo(StoredOrder order)
        {
            var detail = new OrderStatusDetail
            {
                ObvifenOrderNumber = order.ObvifenOrderNumber,
                ClientOrderNumber = order.ClientOrderNumber,
                OrderMerchant = "OBVIFEN",
                OrderType = order.OrderType,
                OrderMethod = "WEB",
                OrderEnteredDate = order.EnteredDate,
                OrderEnteredTime = order.EnteredTime,
                OrderStatus = order.Status,
                ClientReference1 = order.ClientReference1,
                ClientReference2 = order.ClientReference2,
                OrderAdditionalFeesPrice = (float)order.AdditionalFeesPrice,
                OrderPriceTotal = (float)order.PriceTotal,
                ParticipantIdentification = Identification(order),
                ShipToGroupStatuses = order.ShipToGroups.Select(group => new ShipToGroupStatus
                {
                    ShipToInformation = Information(group.ShipTo),
                    OrderLineStatuses = group.Lines.Count == 0 ? null : group.Lines.Select(line =>
                    {
                        var status = new OrderLineStatus();
                        FillLine(line, status);
                        return status;
                    }).ToArray(),
                }).ToArray(),
            };
            detail.OrderAdditionalFeesPriceSpecified = true;
            detail.OrderPriceTotalSpecified = true;
            return new OrderStatusInfo { OrderStatusDetail = detail };
        }

        private static OrderStatusExtendedInfo ExtendedInfo(StoredOrder order)
        {
            var parameters = order.Customizations.Select(c => Parameter("ORDER", "CUSTOMIZATION", c.Key, c.Value, null)).ToList();
            if (!string.IsNullOrEmpty(order.FraudRecommendation))
            {
                parameters.Add(Parameter("ORDER", "FRAUD", "FRAUD_RECOMMENDATION", order.FraudRecommendation, "The last fraud recommendation applied"));
            }
            var detail = new OrderStatusExtendedDetail
            {
                ObvifenOrderNumber = order.ObvifenOrderNumber,
                ClientOrderNumber = order.ClientOrderNumber,
                OrderMerchant = "OBVIFEN",
                OrderType = order.OrderType,
                OrderMethod = "WEB",
                OrderEnteredDate = order.EnteredDate,
                OrderEnteredTime = order.EnteredTime,
                OrderStatus = order.Status,
                ClientReference1 = order.ClientReference1,
                ClientReference2 = order.ClientReference2,
                OrderAdditionalFeesPrice = (float)order.AdditionalFeesPrice,
                OrderPriceTotal = (float)order.PriceTotal,
                isOrderCancellable = order.IsCancellable,
                orderParameters = parameters.Count == 0 ? null : parameters.ToArray(),
                ParticipantIdentification = Identification(order),
                ShipToGroupStatusesExtended = order.ShipToGroups.Select(group => new ShipToGroupStatusExtended
                {
                    ShipToInformation = Information(group.ShipTo),
                    OrderLineStatusExtended = group.Lines.Count == 0 ? null : group.Lines.Select(line =>
                    {
                        var status = new OrderLineStatusExtended();
                        FillLine(line, status);
                        return status;
                    }).ToArray(),
                }).ToArray(),
            };
            detail.OrderAdditionalFeesPriceSpecified = true;
            detail.OrderPriceTotalSpecified = true;
            return new OrderStatusExtendedInfo { OrderStatusExtendedDetail = detail };
        }

        private static void FillLine(StoredLine line, OrderLineStatus status)
        {
            status.ObvifenOrderLineNumber = line.LineNumber.ToString(CultureInfo.InvariantCulture);
            status.ObvifenOrderLineLevelNumber = "1";
            status.ClientOrderLineNumber = line.ClientLineNumber;
            status.SourceCode = line.SourceCode;
            status.CatalogItemNumber = line.CatalogItemNumber;
            status.CatalogItemDescription = line.Description;
            status.OrderLineSummaryStatus = line.Status;
            status.OrderLineTotalQuantity = line.Quantity;
            status.EffectiveOrderLineTotalQuantity = line.EffectiveQuantity;
            status.CanceledQuantity = line.CanceledQuantity;
            status.InWareHouseQuantity = line.OpenQuantity;
            status.ShippedQuantity = line.ShippedQuantity;
            status.UnitPriceItem = (float)line.UnitPriceItem;
            status.UnitPriceShipping = (float)line.UnitPriceShipping;
            status.UnitPriceTax = (float)line.UnitPriceTax;
            status.UnitPriceOther = (float)line.UnitPriceOther;
            status.UnitPriceTotal = (float)line.UnitPriceTotal;
            status.OrderLinePriceTotal = (float)line.LinePriceTotal;
            status.RequestedShipMethod = line.ShipMethod;
            status.OrderItemShippingInfos = Shipments(line);
            status.OrderItemCustomizations = Customizations(line);
            status.OrderLineStatusUnitPriceDetails = PriceDetails(line);
        }

        private static void FillLine(StoredLine line, OrderLineStatusExtended status)
        {
            status.ObvifenOrderLineNumber = line.LineNumber.ToString(CultureInfo.InvariantCulture);
            status.ObvifenOrderLineLevelNumber = "1";
            status.ClientOrderLineNumber = line.ClientLineNumber;
            status.SourceCode = line.SourceCode;
            status.CatalogItemNumber = line.CatalogItemNumber;
            status.InventoryItemNumber = line.InventoryItemNumber;
            status.CatalogItemDescription = line.Description;
            status.OrderLineSummaryStatus = line.Status;
            status.OrderLineTotalQuantity = line.Quantity;
            status.EffectiveOrderLineTotalQuantity = line.EffectiveQuantity;
            status.CanceledQuantity = line.CanceledQuantity;
            status.InWareHouseQuantity = line.OpenQuantity;
            status.ShippedQuantity = line.ShippedQuantity;
            status.UnitPriceItem = (float)line.UnitPriceItem;
            status.UnitPriceShipping = (float)line.UnitPriceShipping;
            status.UnitPriceTax = (float)line.UnitPriceTax;
            status.UnitPriceOther = (float)line.UnitPriceOther;
            status.UnitPriceTotal = (float)line.UnitPriceTotal;
            status.OrderLinePriceTotal = (float)line.LinePriceTotal;
            status.RequestedShipMethod = line.ShipMethod;
            status.isOrderLineCancellable = line.OpenQuantity > 0;
            status.OrderItemShippingInfos = Shipments(line);
            status.OrderItemCustomizations = Customizations(line);
            status.OrderLineStatusUnitPriceDetails = PriceDetails(line);
            status.OrderLineInfo = line.Customizations.Count == 0 ? null : line.Customizations.Select(c => new OrderLineParameter { group = "LINE", category = "CUSTOMIZATION", name = c.Key, Value = c.Value }).ToArray();
        }

        private static OrderItemShippingInfo[] Shipments(StoredLine line)
        {
            return line.Shipments.Count == 0 ? null : line.Shipments.Select(s => new OrderItemShippingInfo
            {
                ActualQuantityShipped = s.Quantity,
                ShippedDate = s.ShipDate,
                ShippingMethod = s.ShipMethod,
                TrackingNumber = s.TrackingNumber,
            }).ToArray();
        }

        private static OrderItemCustomization[] Customizations(StoredLine line)
        {
            return line.Customizations.Count == 0 ? null : line.Customizations.Select(c => new OrderItemCustomization { CustomCode = c.Key, CustomValue = c.Value }).ToArray();
        }

        private static OrderLineStatusUnitPriceDetail[] PriceDetails(StoredLine line)
        {
            return line.Components.Count == 0 ? null : line.Components.Select(c => new OrderLineStatusUnitPriceDetail
            {
                ComponentType = c.Type,
                ComponentName = c.Name,
                ComponentValue = c.Value,
                ComponentValueType = c.ValueType,
            }).ToArray();
        }

        private static ParticipantIdentification Identification(StoredOrder order)
        {
            return new ParticipantIdentification
            {
                ParticipantConfigurationToken = order.ParticipantConfigurationToken,
                UniqueParticipantToken = order.UniqueParticipantToken,
                UniqueParticipantIdentifier = new UniqueParticipantIdentifier
                {
                    AccountID = order.AccountId,
                    ParticipantID = order.ParticipantId,
                    ExternalAccountId = order.ExternalAccountId,
                    // Left out when the order has neither; the adapter's sub-client check
                    // (ValidateSubClient) then compares both as null.
                    UniqueClientIdentifier = string.IsNullOrEmpty(order.SubClient) && string.IsNullOrEmpty(order.Product)
                        ? null
                        : new UniqueClientIdentifier { SubClient = order.SubClient, Product = order.Product },
                },
            };
        }

        private static IndividualInformation Information(ShipToPerson person)
        {
            var information = new IndividualInformation
            {
                FirstName = person.FirstName,
                MiddleInitial = person.MiddleInitial,
                LastName = person.LastName,
                ContactInformation = new IndividualContactInformation
                {
                    EmailAddress = person.EmailAddress,
                    PhoneNumberDay = person.PhoneNumberDay,
                    PhoneNumberNight = person.PhoneNumberNight,
                    PhoneNumberFax = person.PhoneNumberFax,
                },
            };
            information.Addresses = ProxyMapping.NewArray(information.Addresses, person.Addresses, (address, data) =>
            {
                address.AddressType = data.Type;
                address.AddressNickname = data.Nickname;
                address.CompanyName = data.CompanyName;
                address.AddressLine1 = data.Line1;
                address.AddressLine2 = data.Line2;
                address.City = data.City;
                address.StateProvince = data.StateProvince;
                address.PostalCode = data.PostalCode;
                address.CountryCode = data.CountryCode;
            });
            return information;
        }

        private static CustomParameter PricingParameter(string category, string name, decimal value, string description, string type = "POINTS")
        {
            return Parameter("PRICING", category, name, Points(value), description, type);
        }

        private static CustomParameter Parameter(string group, string category, string name, string value, string description, string type = null)
        {
            return new CustomParameter
            {
                ParameterGroup = group,
                ParameterCategory = category,
                ParameterType = type,
                ParameterName = name,
                ParameterValue = value,
                ParameterDescription = description,
            };
        }

        private static string Points(decimal value)
        {
            return ProxyMapping.Points(value);
        }

        private static ErrorRecord Error(OrderError error)
        {
            return ProxyMapping.Error(OrderErrors.Prefix, error.Number, error.Description, error.Text, error.ObjectIdentifier, error.ObjectIndex);
        }

        private static string Describe(IEnumerable<ErrorRecord> records)
        {
            return string.Join("; ", (records ?? new ErrorRecord[0]).Select(e => e.ErrorPrefix + e.ErrorNumber + " " + e.ErrorText));
        }
    }
}
