// Stand-in for the partner's universal order service (contract
// OE1FSUniversalOrderService.IUniversalOrderService, the adapter's client endpoint
// "OE1FSUniversalOrderService"). Not the partner's service. doSubmitExternalOrders,
// doSubmitInternationalOrders and doSubmitInventoryOrders take each order entry into the host's
// OrderBook: every inventory and non-inventory item must be in the catalog (Data/catalog.xml, of
// its source code when one is sent) with a positive whole quantity, and an inventory item's
// quantity, summed over the entry, must not exceed the catalog's AvailableQuantity. A line is
// priced at the catalog price per unit plus its billable components per unit (type naming
// SHIP -> shipping, TAX -> tax, else other); the entry's order billable components are order
// fees. An entry that passes gets the next order number and Success with its OrderStatusInfo; one
// that fails gets error records (prefix ORD, see OrderErrors) and is not kept. processOrder is
// not served: the adapter does not call it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using OE1FSUniversalOrderService;

namespace OE1FSServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UniversalOrderStandIn : IUniversalOrderService
    {
        private readonly StandInStore store;

        public UniversalOrderStandIn(StandInStore store)
        {
            this.store = store ?? throw new ArgumentNullException(nameof(store));
        }

        private FaultException NotServed(string operation)
        {
            store.Trace(operation, "not served");
            return StandInStore.NotServed(operation);
        }

        public doSubmitExternalOrdersResponse doSubmitExternalOrders(doSubmitExternalOrders request)
        {
            return new doSubmitExternalOrdersResponse(Submit("UniversalOrderService.doSubmitExternalOrders", "EXTERNAL", request?.SubmitExternalOrders));
        }

        public processOrderResponse processOrder(processOrder request)
        {
            throw NotServed("UniversalOrderService.processOrder");
        }

        public doSubmitInternationalOrdersResponse doSubmitInternationalOrders(doSubmitInternationalOrders request)
        {
            return new doSubmitInternationalOrdersResponse(Submit("UniversalOrderService.doSubmitInternationalOrders", "INTERNATIONAL", request?.SubmitInternationalOrders));
        }

        public doSubmitInventoryOrdersResponse doSubmitInventoryOrders(doSubmitInventoryOrders request)
        {
            return new doSubmitInventoryOrdersResponse(Submit("UniversalOrderService.doSubmitInventoryOrders", "INVENTORY", request?.SubmitInventoryOrders));
        }

        /// <summary>
        /// Takes every entry on its own; the answer succeeds only when every entry did.
        /// </summary>
        private SubmitOrdersResponse Submit(string operation, string orderType, SubmitOrdersRequest request)
        {
            var response = new SubmitOrdersResponse { Success = false, ServerError = false };
            OrderEntry[] entries = request?.OrderEntryRequests;
            if (entries == null || entries.Length == 0)
            {
                response.SubmitOrdersErrorRecords = new[] { Error(new OrderError(OrderErrors.NothingRequested, "No order entries", "The request carries no OrderEntryRequests.")) };
                store.Trace(operation, "no order entries");
                return response;
            }

            bool enforceUnique = request.EnforceUniqueClientOrderNumber == true;
            var answers = new List<OrderEntryResponse>();
            for (int index = 0; index < entries.Length; index++)
            {
                answers.Add(SubmitEntry(entries[index], orderType, enforceUnique, index));
            }
            response.OrderEntryResponses = answers.ToArray();
            response.Success = answers.All(a => a.Success);
            store.Trace(operation, string.Join(", ", answers.Select(a => a.Success
                ? "order " + a.ObvifenOrderNumber + " (" + a.OrderStatusInfo.OrderStatusDetail.ShipToGroupStatuses.Sum(g => g.OrderLineStatuses?.Length ?? 0) + " lines, total " + a.OrderStatusInfo.OrderStatusDetail.OrderPriceTotal.Value.ToString(CultureInfo.InvariantCulture) + ")"
                : "failed: " + string.Join("; ", a.OrderEntryErrorRecords.Select(e => e.ErrorPrefix + e.ErrorNumber + " " + e.ErrorText)))));
            return response;
        }

        private OrderEntryResponse SubmitEntry(OrderEntry entry, string orderType, bool enforceUnique, int entryIndex)
        {
            var errors = new List<OrderError>();
            StoredOrder draft = Draft(entry, orderType, entryIndex, errors);
            var answer = new OrderEntryResponse
            {
                ClientOrderNumber = draft?.ClientOrderNumber ?? entry?.ClientOrderNumber,
                Success = false,
                ServerError = false,
            };

            if (errors.Count == 0)
            {
                store.Orders.Locked(() =>
                {
                    StoredOrder existing = enforceUnique && !string.IsNullOrEmpty(draft.ClientOrderNumber)
                        ? store.Orders.FindOne(null, draft.ClientOrderNumber, null)
                        : null;
                    if (existing != null)
                    {
                        answer.OrderExists = true;
                        answer.ObvifenOrderNumber = existing.ObvifenOrderNumber;
                        errors.Add(new OrderError(OrderErrors.DuplicateClientOrderNumber, "Duplicate client order number",
                            "Order " + existing.ObvifenOrderNumber + " already has client order number " + draft.ClientOrderNumber + ".", draft.ClientOrderNumber, entryIndex));
                        return false;
                    }
                    store.Orders.Add(draft);
                    answer.Success = true;
                    answer.OrderCommited = true;
                    answer.ObvifenOrderNumber = draft.ObvifenOrderNumber;
                    answer.OrderStatusInfo = StatusInfo(draft);
                    return true;
                });
            }

            answer.OrderErrorSummary = new OrderErrorSummary
            {
                ItemError = errors.Any(e => e.Number == OrderErrors.ItemNotFound || e.Number == OrderErrors.QuantityNotAvailable),
                ItemPriceError = errors.Any(e => e.Number == OrderErrors.InvalidValue),
                RequestError = errors.Any(e => e.Number == OrderErrors.NothingRequested),
                OrderError = errors.Any(e => e.Number == OrderErrors.DuplicateClientOrderNumber),
            };
            if (errors.Count > 0)
            {
                answer.OrderEntryErrorRecords = errors.Select(Error).ToArray();
            }
            return answer;
        }

        /// <summary>
        /// The order an entry asks for, checked against the catalog; null with errors when it
        /// cannot be taken. Every line is checked, so all its errors are reported at once.
        /// </summary>
        private StoredOrder Draft(OrderEntry entry, string orderType, int entryIndex, List<OrderError> errors)
        {
            if (entry == null)
            {
                errors.Add(new OrderError(OrderErrors.NothingRequested, "Empty order entry", "Order entry " + entryIndex + " is empty.", null, entryIndex));
                return null;
            }

            ParticipantIdentification identification = entry.ParticipantIdentification;
            UniqueParticipantIdentifier identifier = identification?.UniqueParticipantIdentifier;
            // A token the stand-in issued fills in the participant's ids when they are not sent.
            IssuedToken token = store.FindParticipantToken(identification?.ParticipantConfigurationToken) ?? store.FindParticipantToken(identification?.UniqueParticipantToken);
            ParticipantRecord participant = token?.Participant;

            var order = new StoredOrder
            {
                // The adapter sends no client order number; the external merchant order number
                // (its first order reference) stands for it then.
                ClientOrderNumber = OrderBook.FirstNonEmpty(entry.ClientOrderNumber, entry.ExternalMerchantOrderNumber),
                ExternalMerchantOrderNumber = entry.ExternalMerchantOrderNumber,
                OrderType = orderType,
                EnteredAt = DateTime.Now,
                ClientReference1 = entry.OrderEntryOptions?.ClientReference1,
                ClientReference2 = entry.OrderEntryOptions?.ClientReference2,
                AccountId = OrderBook.FirstNonEmpty(identifier?.AccountID, participant?.AccountId),
                ParticipantId = OrderBook.FirstNonEmpty(identifier?.ParticipantID, participant?.ParticipantId),
                ExternalAccountId = identifier?.ExternalAccountId,
                SubClient = OrderBook.FirstNonEmpty(identifier?.UniqueClientIdentifier?.SubClient, participant?.SubClient),
                Product = OrderBook.FirstNonEmpty(identifier?.UniqueClientIdentifier?.Product, participant?.Product),
                ParticipantConfigurationToken = identification?.ParticipantConfigurationToken,
                UniqueParticipantToken = identification?.UniqueParticipantToken,
                Customizations = (entry.OrderCustomizations ?? new NameValueParameter[0])
                    .Where(p => p != null && !string.IsNullOrEmpty(p.ParameterName))
                    .Select(p => new KeyValuePair<string, string>(p.ParameterName, p.ParameterValue))
                    .ToList(),
            };
            order.Components = Components(entry.OrderBillableComponents, "order entry " + entryIndex, entryIndex, errors);

            int lineNumber = 0;
            int itemIndex = 0;
            foreach (ShipToGroup group in entry.ShipToGroups ?? new ShipToGroup[0])
            {
                if (group == null)
                {
                    continue;
                }
                var stored = new StoredShipToGroup
                {
                    ShipTo = Person(group.ShipToInfo?.RecipientInformation) ?? Person(identification?.ParticipantInformation) ?? Person(participant),
                };
                foreach (BaseOrderItem item in group.InventoryOrderItems ?? new BaseOrderItem[0])
                {
                    StoredLine line = Line(item, null, itemIndex++, errors);
                    if (line != null)
                    {
                        line.LineNumber = ++lineNumber;
                        stored.Lines.Add(line);
                    }
                }
                foreach (NonInventoryOrderItem item in group.NonInventoryOrderItems ?? new NonInventoryOrderItem[0])
                {
                    StoredLine line = Line(item?.OrderItem, item, itemIndex++, errors);
                    if (line != null)
                    {
                        line.LineNumber = ++lineNumber;
                        stored.Lines.Add(line);
                    }
                }
                order.ShipToGroups.Add(stored);
            }

            if (itemIndex == 0)
            {
                errors.Add(new OrderError(OrderErrors.NothingRequested, "No order lines", "Order entry " + entryIndex + " carries no inventory or non-inventory order items.", null, entryIndex));
            }

            // Stock: the inventory quantity of each item over the whole entry.
            foreach (var item in order.Lines.Where(l => l.Inventory).GroupBy(l => l.CatalogItemNumber, StringComparer.OrdinalIgnoreCase))
            {
                CatalogItemRecord catalogItem = store.FindCatalogItem(item.Key, null, item.First().SourceCode);
                int wanted = item.Sum(l => l.Quantity);
                if (catalogItem != null && wanted > catalogItem.AvailableQuantity)
                {
                    errors.Add(new OrderError(OrderErrors.QuantityNotAvailable, "Quantity not available",
                        "Item " + item.Key + ": " + wanted + " ordered, " + catalogItem.AvailableQuantity + " available.", item.Key, entryIndex));
                }
            }
            return errors.Count == 0 ? order : null;
        }

        /// <summary>One order line priced from the catalog, or null with its errors.</summary>
        private StoredLine Line(BaseOrderItem item, NonInventoryOrderItem nonInventory, int itemIndex, List<OrderError> errors)
        {
            string itemNumber = OrderBook.FirstNonEmpty(item?.ObvifenCatalogItemNumber, nonInventory?.CatalogItemNumber);
            string sourceCode = item?.ObvifenSourceCode;
            int errorCount = errors.Count;
            CatalogItemRecord catalogItem = string.IsNullOrEmpty(itemNumber) ? null : store.FindCatalogItem(itemNumber, null, sourceCode);
            if (catalogItem == null)
            {
                errors.Add(OrderError.ItemNotFound(itemNumber ?? "(none)", sourceCode, itemIndex));
            }
            if (!int.TryParse(item?.Quantity?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int quantity) || quantity <= 0)
            {
                errors.Add(new OrderError(OrderErrors.InvalidValue, "Invalid quantity", "The quantity '" + item?.Quantity + "' of item " + itemNumber + " is not a positive whole number.", itemNumber, itemIndex));
            }
            List<PriceComponent> components = Components(item?.ItemPriceData?.BillableComponents, "item " + itemNumber, itemIndex, errors);
            if (errors.Count > errorCount)
            {
                return null;
            }

            return new StoredLine
            {
                ClientLineNumber = item.ClientOrderItemLineNumber,
                SourceCode = catalogItem.SourceCode,
                CatalogItemNumber = catalogItem.ItemNumber,
                InventoryItemNumber = catalogItem.EffectiveInventoryItemNumber,
                Description = OrderBook.FirstNonEmpty(nonInventory?.CatalogItemDescription, catalogItem.Description),
                ShipMethod = item.ShippingMethod,
                Inventory = nonInventory == null,
                Quantity = quantity,
                UnitPriceItem = catalogItem.Price,
                Components = components,
                Customizations = (item.ItemCustomizations ?? new NameValueParameter[0])
                    .Where(p => p != null && !string.IsNullOrEmpty(p.ParameterName))
                    .Select(p => new KeyValuePair<string, string>(p.ParameterName, p.ParameterValue))
                    .ToList(),
            };
        }

        private static List<PriceComponent> Components(BillableComponent[] components, string owner, int index, List<OrderError> errors)
        {
            var result = new List<PriceComponent>();
            foreach (BillableComponent component in components ?? new BillableComponent[0])
            {
                if (component == null)
                {
                    continue;
                }
                PriceComponent parsed = PriceComponent.Parse(component.ComponentType, component.ComponentName, component.ComponentValue, component.ComponentValueType);
                if (parsed == null)
                {
                    errors.Add(new OrderError(OrderErrors.InvalidValue, "Invalid billable component",
                        "The value '" + component.ComponentValue + "' of billable component " + component.ComponentName + " of " + owner + " is not a number.", component.ComponentName, index));
                    continue;
                }
                result.Add(parsed);
            }
            return result;
        }

        private static ShipToPerson Person(IndividualInformation information)
        {
            if (information == null)
            {
                return null;
            }
            var person = new ShipToPerson
            {
                FirstName = information.FirstName,
                MiddleInitial = information.MiddleInitial,
                LastName = information.LastName,
                EmailAddress = information.ContactInformation?.EmailAddress,
                PhoneNumberDay = information.ContactInformation?.PhoneNumberDay,
                PhoneNumberNight = information.ContactInformation?.PhoneNumberNight,
                PhoneNumberFax = information.ContactInformation?.PhoneNumberFax,
            };
            foreach (IndividualAddress address in information.Addresses ?? new IndividualAddress[0])
            {
                if (address != null)
                {
                    person.Addresses.Add(new AddressData
                    {
                        Type = address.AddressType,
                        Nickname = address.AddressNickname,
                        CompanyName = address.CompanyName,
                        Line1 = address.AddressLine1,
                        Line2 = address.AddressLine2,
                        City = address.City,
                        StateProvince = address.StateProvince,
                        PostalCode = address.PostalCode,
                        CountryCode = address.CountryCode,
                    });
                }
            }
            return WithAddress(person);
        }

        /// <summary>The participant the stand-in knows, else an unnamed recipient.</summary>
        private static ShipToPerson Person(ParticipantRecord participant)
        {
            if (participant == null)
            {
                return WithAddress(new ShipToPerson());
            }
            return WithAddress(new ShipToPerson
            {
                FirstName = participant.FirstName,
                MiddleInitial = participant.MiddleInitial,
                LastName = participant.LastName,
                EmailAddress = participant.EmailAddress,
                PhoneNumberDay = participant.PhoneNumberDay,
                PhoneNumberNight = participant.PhoneNumberNight,
                PhoneNumberFax = participant.PhoneNumberFax,
                Addresses = new List<AddressData>(participant.Addresses ?? new List<AddressData>()),
            });
        }

        /// <summary>The status answers always carry an address (the adapter reads the first).</summary>
        private static ShipToPerson WithAddress(ShipToPerson person)
        {
            if (person.Addresses.Count == 0)
            {
                person.Addresses.Add(new AddressData { Type = "SHIPPING" });
            }
            return person;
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
                ParticipantIdentification = new ParticipantIdentification
                {
                    ParticipantConfigurationToken = order.ParticipantConfigurationToken,
                    UniqueParticipantToken = order.UniqueParticipantToken,
                    UniqueParticipantIdentifier = new UniqueParticipantIdentifier
                    {
                        AccountID = order.AccountId,
                        ParticipantID = order.ParticipantId,
                        ExternalAccountId = order.ExternalAccountId,
                        UniqueClientIdentifier = string.IsNullOrEmpty(order.SubClient) && string.IsNullOrEmpty(order.Product)
                            ? null
                            : new UniqueClientIdentifier { SubClient = order.SubClient, Product = order.Product },
                    },
                },
            };
            detail.OrderAdditionalFeesPriceSpecified = true;
            detail.OrderPriceTotalSpecified = true;
            detail.ShipToGroupStatuses = order.ShipToGroups.Select(group => new ShipToGroupStatus
            {
                ShipToInformation = Information(group.ShipTo),
                OrderLineStatuses = group.Lines.Count == 0 ? null : group.Lines.Select(LineStatus).ToArray(),
            }).ToArray();
            return new OrderStatusInfo { OrderStatusDetail = detail };
        }

        private static OrderLineStatus LineStatus(StoredLine line)
        {
            return new OrderLineStatus
            {
                ObvifenOrderLineNumber = line.LineNumber.ToString(CultureInfo.InvariantCulture),
                ObvifenOrderLineLevelNumber = "1",
                ClientOrderLineNumber = line.ClientLineNumber,
                SourceCode = line.SourceCode,
                CatalogItemNumber = line.CatalogItemNumber,
                CatalogItemDescription = line.Description,
                OrderLineSummaryStatus = line.Status,
                OrderLineTotalQuantity = line.Quantity,
                EffectiveOrderLineTotalQuantity = line.EffectiveQuantity,
                CanceledQuantity = line.CanceledQuantity,
                InWareHouseQuantity = line.OpenQuantity,
                ShippedQuantity = line.ShippedQuantity,
                UnitPriceItem = (float)line.UnitPriceItem,
                UnitPriceShipping = (float)line.UnitPriceShipping,
                UnitPriceTax = (float)line.UnitPriceTax,
                UnitPriceOther = (float)line.UnitPriceOther,
                UnitPriceTotal = (float)line.UnitPriceTotal,
                OrderLinePriceTotal = (float)line.LinePriceTotal,
                RequestedShipMethod = line.ShipMethod,
                OrderItemShippingInfos = line.Shipments.Count == 0 ? null : line.Shipments.Select(s => new OrderItemShippingInfo
                {
                    ActualQuantityShipped = s.Quantity,
                    ShippedDate = s.ShipDate,
                    ShippingMethod = s.ShipMethod,
                    TrackingNumber = s.TrackingNumber,
                }).ToArray(),
                OrderItemCustomizations = line.Customizations.Count == 0 ? null : line.Customizations.Select(c => new OrderItemCustomization { CustomCode = c.Key, CustomValue = c.Value }).ToArray(),
                OrderLineStatusUnitPriceDetails = line.Components.Count == 0 ? null : line.Components.Select(c => new OrderLineStatusUnitPriceDetail
                {
                    ComponentType = c.Type,
                    ComponentName = c.Name,
                    ComponentValue = c.Value,
                    ComponentValueType = c.ValueType,
                }).ToArray(),
            };
        }

        private static IndividualInformation Information(ShipToPerson person)
        {
            return new IndividualInformation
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
                Addresses = person.Addresses.Select(a => new IndividualAddress
                {
                    AddressType = a.Type,
                    AddressNickname = a.Nickname,
                    CompanyName = a.CompanyName,
                    AddressLine1 = a.Line1,
                    AddressLine2 = a.Line2,
                    City = a.City,
                    StateProvince = a.StateProvince,
                    PostalCode = a.PostalCode,
                    CountryCode = a.CountryCode,
                }).ToArray(),
            };
        }

        private static ErrorRecord Error(OrderError error)
        {
            var record = new ErrorRecord
            {
                ErrorPrefix = OrderErrors.Prefix,
                ErrorNumber = error.Number,
                ErrorDescription = error.Description,
                ErrorText = error.Text,
                ObjectIdentifier = error.ObjectIdentifier,
                WarningOnly = false,
            };
            if (error.ObjectIndex.HasValue)
            {
                record.ObjectIndex = error.ObjectIndex;
                record.ObjectIndexSpecified = true;
            }
            return record;
        }
    }
}
