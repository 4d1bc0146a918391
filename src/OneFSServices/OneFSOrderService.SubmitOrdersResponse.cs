/*
 * Sends a submit-orders request to 1FS through one of three remote operations, and copies parts of
 * 1FS responses into Order Entry entities. InvokeOneFSServiceForSubmitOrders picks the operation
 * from a string identifier. It creates a client for that one call, wraps the call in a provider
 * event and logs both the request and the response. The result goes into the class field
 * _1FSSubmitOrdersResponse, and the method also returns it. Failures are not thrown to the caller:
 * they are recorded through SubmitOrdersResponseHelper and logged, using the class state marsEvent
 * and providerEvent. BuildOrderStatusInfoField and BuildErrorRecordField each fill a target object
 * that the caller has already created, and they hand custom parameters and participant details to
 * BuildCustomParameterFieldForResponse and BuildParticipantInformationFieldForResponse.
 */
using System;
using OneFSServices.Utilities;
using System.Collections.Generic;
using System.Linq;
using Orders = Obvifen.MMS.Entities.Order;
using System.Xml.Serialization;

using OE1FSUniversalOrderService;
using System.ServiceModel;
using System.Collections.ObjectModel;

namespace OneFSServices
{
    public partial class OneFSOrderService : MarshalByRefObject, MarsFramework.Interfaces.IOrderImpl
    {
        /// <summary>
        /// Calls the 1FS operation chosen by methodIdentifier, which is "ExternalOrders",
        /// "InternationalOrders" or "InventoryOrders", and returns whatever
        /// _1FSSubmitOrdersResponse holds at the end. Any other identifier, including null, matches
        /// no case: no client is built, no provider event is started, and the empty response
        /// created below is returned. A failure sets nothing on the returned object; it is reported
        /// only through SubmitOrdersResponseHelper and the log.
        /// </summary>
        private OE1FSUniversalOrderService.SubmitOrdersResponse InvokeOneFSServiceForSubmitOrders(OE1FSUniversalOrderService.SubmitOrdersRequest _1FSrequest, string methodIdentifier)
        {
            // Declared outside the try so that the finally block can reach it. It is still null
            // there when no case matched, or when an exception was thrown before the client was
            // constructed.
            OE1FSUniversalOrderService.UniversalOrderServiceClient _1FSUniversalOrderServiceClient = null;
            try
            {
                // Reset on every call, so a response left over from an earlier call is never
                // returned. If the remote call itself throws, this empty object is what the method
                // returns.
                _1FSSubmitOrdersResponse = new OE1FSUniversalOrderService.SubmitOrdersResponse();
                // The three cases differ only in the provider event name and the client operation
                // they call. Any new case should keep the same order: initialize the event, build
                // the client, log the request, stamp the start time, call, mark the event Normal,
                // log the response.
                switch (methodIdentifier)
                {
                    case "ExternalOrders":
                        // Runs before anything reads providerEvent, because the log entries and
                        // the StartDateTime stamp below both use it.
                        InitializeProviderEvent(marsEvent, "doSubmitExternalOrders", "OE1FSUOS");
                        // The string is passed as the endpoint configuration name, so the endpoint
                        // comes from the application's configuration. A fresh client is built for
                        // each call and released in the finally block.
                        _1FSUniversalOrderServiceClient =
                            new OE1FSUniversalOrderService.UniversalOrderServiceClient("OE1FSUniversalOrderService");
                        // The request is logged before the start time is stamped, so the time
                        // spent logging falls outside the provider event's start.
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending SubmitOrdersRequest to 1FS",
                            providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Obvifen.MMS.Entities.Performance.Severity.Information);

                        // Stamped just before the remote call, and UpdateProviderEvent(Normal)
                        // runs just after it returns, so the event brackets only the call. If the
                        // call throws, the catch blocks update the same event with Mode.Error
                        // instead.
                        providerEvent.StartDateTime = DateTime.Now;
                        // A synchronous call. A timeout surfaces as TimeoutException and any other
                        // failure as some other exception; both are handled below and neither
                        // reaches the caller.
                        _1FSSubmitOrdersResponse = _1FSUniversalOrderServiceClient.doSubmitExternalOrders(_1FSrequest);
                        UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Normal);

                        // Logged after the event is marked Normal. An exception thrown here would
                        // still reach the general catch block, which then updates the same event
                        // again as Error.
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received SubmitOrdersResponse from 1FS",
                            providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSSubmitOrdersResponse, Obvifen.MMS.Entities.Performance.Severity.Information);
                        break;
                    case "InternationalOrders":
                        // Same steps as the ExternalOrders case, but with the provider event named
                        // for doSubmitInternationalOrders.
                        InitializeProviderEvent(marsEvent, "doSubmitInternationalOrders", "OE1FSUOS");
                        _1FSUniversalOrderServiceClient =
                            new OE1FSUniversalOrderService.UniversalOrderServiceClient("OE1FSUniversalOrderService");
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending SubmitOrdersRequest to 1FS",
                            providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Obvifen.MMS.Entities.Performance.Severity.Information);

                        providerEvent.StartDateTime = DateTime.Now;
                        // On success, this replaces the empty response created before the switch.
                        _1FSSubmitOrdersResponse = _1FSUniversalOrderServiceClient.doSubmitInternationalOrders(_1FSrequest);
                        UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Normal);

                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received SubmitOrdersResponse from 1FS",
                            providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSSubmitOrdersResponse, Obvifen.MMS.Entities.Performance.Severity.Information);
                        break;
                    case "InventoryOrders":
                        // Same steps again, with the provider event named for
                        // doSubmitInventoryOrders.
                        InitializeProviderEvent(marsEvent, "doSubmitInventoryOrders", "OE1FSUOS");
                        _1FSUniversalOrderServiceClient =
                            new OE1FSUniversalOrderService.UniversalOrderServiceClient("OE1FSUniversalOrderService");
                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending SubmitOrdersRequest to 1FS",
                            providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Obvifen.MMS.Entities.Performance.Severity.Information);

                        providerEvent.StartDateTime = DateTime.Now;
                        // On success, this replaces the empty response created before the switch.
                        _1FSSubmitOrdersResponse = _1FSUniversalOrderServiceClient.doSubmitInventoryOrders(_1FSrequest);
                        UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Normal);

                        MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received SubmitOrdersResponse from 1FS",
                            providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSSubmitOrdersResponse, Obvifen.MMS.Entities.Performance.Severity.Information);
                        break;
                }

            }
            catch (TimeoutException te)
            {
                // The TimeoutException handler must come before the general Exception handler,
                // because C# rejects a specific catch placed after a broader one. A timeout maps
                // to the TIMEOUT error code; every other failure maps to SUBSYTEM_EXCEPTION.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                // No extra name/value details are attached to the error. The exception itself goes
                // only to the log entry below, at Critical severity.
                SubmitOrdersResponseHelper.AppendError(MarsFramework.ErrorFields.TIMEOUT, new Dictionary<string, string>());
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError",
                               providerEvent, te, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Critical);
            }
            catch (Exception e)
            {
                // Also catches failures thrown after a successful remote call, for example by
                // UpdateProviderEvent or by the response log entry. In that case the field already
                // holds the received response, so the method returns that response rather than the
                // empty one.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                // As with timeouts, the caller learns of the failure through
                // SubmitOrdersResponseHelper, not through an exception.
                SubmitOrdersResponseHelper.AppendError(MarsFramework.ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError",
                               providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Critical);
            }
            finally
            {
                // The client is closed, or aborted when it cannot close cleanly. The parameter is
                // cleared only locally, and the caller's request reference is unaffected.
                ServiceClientHelper.CloseOrAbort(_1FSUniversalOrderServiceClient);
                _1FSUniversalOrderServiceClient = null;
                _1FSrequest = null;
            }
            return _1FSSubmitOrdersResponse;
        }

        /// <summary>
        /// This method builds the OrderStatusInfo required by the Order Entry
        /// </summary>
        /// <param name="orderStatusInfo"></param>
        /// <param name="oneFSOrderStatusInfo"></param>
        private void BuildOrderStatusInfoField(Orders.OrderStatusInfo orderStatusInfo, OE1FSUniversalOrderService.OrderStatusInfo oneFSOrderStatusInfo)
        {
            // Maps 1FS order status data onto the Order Entry entity. Each nested block runs only
            // when its 1FS source is non-null, so absent parts leave the target fields unchanged.
            // Collections are created only when the source array has at least one element. The
            // exception is RMAObvifenOrderNumbers, which is created whenever RelatedOrderNumbers
            // exists.
            try
            {
                // Both arguments are dereferenced without a check, so neither may be null. The
                // caller owns orderStatusInfo and receives it filled in place, because the method
                // returns nothing.
                if (oneFSOrderStatusInfo.RelatedOrderNumbers != null)
                {
                    // A new object replaces any relatedOrderNumbers already on the target, so
                    // earlier contents of this part are discarded rather than merged.
                    orderStatusInfo.relatedOrderNumbers = new Orders.RelatedOrderNumbers();
                    orderStatusInfo.relatedOrderNumbers.OriginalObvifenOrderNumber = oneFSOrderStatusInfo.RelatedOrderNumbers.OriginalObvifenOrderNumber;
                    orderStatusInfo.relatedOrderNumbers.RMAObvifenOrderNumbers = new Collection<string>();
                    if (oneFSOrderStatusInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers != null && oneFSOrderStatusInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers.Length > 0)
                    {
                        // Numbers are copied in 1FS order. Duplicates and null entries are kept
                        // exactly as sent, since nothing filters them.
                        foreach (var singleOrderNumber in oneFSOrderStatusInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers)
                        {
                            orderStatusInfo.relatedOrderNumbers.RMAObvifenOrderNumbers.Add(singleOrderNumber);
                        }
                    }
                }
                // Every remaining block in the method is nested under this check. When 1FS sends
                // no OrderStatusDetail, relatedOrderNumbers is the only part that can be filled.
                if (oneFSOrderStatusInfo.OrderStatusDetail != null)
                {
                    // A fresh detail object is made on every call, so the nested blocks below
                    // always write into an empty target, and parts that 1FS omits end up unset.
                    orderStatusInfo.orderStatusDetail = new Orders.OrderEntryOrderStatusDetail();
                    orderStatusInfo.orderStatusDetail.obvifenOrderNumber = oneFSOrderStatusInfo.OrderStatusDetail.ObvifenOrderNumber;
                    orderStatusInfo.orderStatusDetail.clientOrderNumber = oneFSOrderStatusInfo.OrderStatusDetail.ClientOrderNumber;
                    orderStatusInfo.orderStatusDetail.orderMerchant = oneFSOrderStatusInfo.OrderStatusDetail.OrderMerchant;
                    orderStatusInfo.orderStatusDetail.orderType = oneFSOrderStatusInfo.OrderStatusDetail.OrderType;
                    orderStatusInfo.orderStatusDetail.orderMethod = oneFSOrderStatusInfo.OrderStatusDetail.OrderMethod;
                    orderStatusInfo.orderStatusDetail.orderEnteredDate = oneFSOrderStatusInfo.OrderStatusDetail.OrderEnteredDate;
                    //Sending Empty string since 1FS sends orderEnteredDate = orderEnteredTime
                    orderStatusInfo.orderStatusDetail.orderEnteredTime = string.Empty;
                    orderStatusInfo.orderStatusDetail.orderStatus = oneFSOrderStatusInfo.OrderStatusDetail.OrderStatus;
                    orderStatusInfo.orderStatusDetail.clientReference1 = oneFSOrderStatusInfo.OrderStatusDetail.ClientReference1;
                    orderStatusInfo.orderStatusDetail.clientReference2 = oneFSOrderStatusInfo.OrderStatusDetail.ClientReference2;
                    // The pricing totals on this line and the two below are copied as sent; none
                    // is recomputed from the order lines or the fees.
                    orderStatusInfo.orderStatusDetail.orderPricing = oneFSOrderStatusInfo.OrderStatusDetail.OrderPricing;
                    orderStatusInfo.orderStatusDetail.orderAdditionalFeesPrice = oneFSOrderStatusInfo.OrderStatusDetail.OrderAdditionalFeesPrice;
                    orderStatusInfo.orderStatusDetail.orderPriceTotal = oneFSOrderStatusInfo.OrderStatusDetail.OrderPriceTotal;

                    // Filled only when 1FS sent a return block. Otherwise returnOrderDetail stays
                    // unset on the fresh detail object.
                    if (oneFSOrderStatusInfo.OrderStatusDetail.ReturnOrderDetail != null)
                    {
                        orderStatusInfo.orderStatusDetail.returnOrderDetail = new Orders.ReturnOrderDetail();
                        orderStatusInfo.orderStatusDetail.returnOrderDetail.originalObvifenOrderNumber = oneFSOrderStatusInfo.OrderStatusDetail.ReturnOrderDetail.OriginalObvifenOrderNumber;
                        orderStatusInfo.orderStatusDetail.returnOrderDetail.originalClientOrderNumber = oneFSOrderStatusInfo.OrderStatusDetail.ReturnOrderDetail.OriginalClientOrderNumber;
                        orderStatusInfo.orderStatusDetail.returnOrderDetail.rMASequenceNumber = oneFSOrderStatusInfo.OrderStatusDetail.ReturnOrderDetail.RMASequenceNumber;
                    }

                    // Each optional participant part is checked on its own: the unique identifier
                    // (with its custom parameters and client identifier nested inside it), the
                    // individual information, and the batch identifiers. Any subset can therefore
                    // be present.
                    if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification != null)
                    {
                        orderStatusInfo.orderStatusDetail.participantIdentification = new Orders.OrderParticipant();
                        orderStatusInfo.orderStatusDetail.participantIdentification.participantConfigurationToken = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantConfigurationToken;
                        orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantToken = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantToken;

                        // The custom parameters and the client identifier are read only inside
                        // this block, so they are mapped only when 1FS sends a
                        // UniqueParticipantIdentifier.
                        if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier != null)
                        {
                            orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier = new Orders.UniqueParticipantIdentifier();
                            orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.accountID = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.AccountID;
                            orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.externalAccountID = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ExternalAccountId;
                            orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.participantID = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantID;

                            //Freeform Custom Parameter list for Participant
                            if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantCustomParameters != null &&
                                oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantCustomParameters.Length > 0)
                            {
                                // Each 1FS parameter gets a new target, filled by
                                // BuildCustomParameterFieldForResponse, and order is kept.
                                // Elements are passed on without a null check.
                                orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.participantCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
                                foreach (OE1FSUniversalOrderService.CustomParameter singleCP in oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantCustomParameters)
                                {
                                    Obvifen.MMS.Entities.Common.CustomParameter CPToBeReturned = new Obvifen.MMS.Entities.Common.CustomParameter();
                                    BuildCustomParameterFieldForResponse(CPToBeReturned, singleCP);
                                    orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.participantCustomParameters.Add(CPToBeReturned);
                                }
                            }

                            if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier != null)
                            {
                                // Carries only the subClient and product values, copied directly.
                                orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.uniqueClientIdentifier = new Orders.UniqueClientIdentifier();
                                orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.uniqueClientIdentifier.subClient = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient;
                                orderStatusInfo.orderStatusDetail.participantIdentification.uniqueParticipantIdentifier.uniqueClientIdentifier.product = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.Product;
                            }
                        }
                        if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantInformation != null)
                        {
                            // The target is created here and handed to
                            // BuildParticipantInformationFieldForResponse to fill. Ship-to
                            // information below follows the same pattern.
                            orderStatusInfo.orderStatusDetail.participantIdentification.participantInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
                            BuildParticipantInformationFieldForResponse(orderStatusInfo.orderStatusDetail.participantIdentification.participantInformation, oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantInformation);
                        }

                        if (oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantBatchIdentifiers != null)
                        {
                            // Despite the plural 1FS name, the source is a single object, copied
                            // field by field into one participantBatchIdentifier.
                            orderStatusInfo.orderStatusDetail.participantIdentification.participantBatchIdentifier = new Orders.ParticipantBatchIdentifier();
                            orderStatusInfo.orderStatusDetail.participantIdentification.participantBatchIdentifier.customerIDNumber = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantBatchIdentifiers.CustomerIDNumber;
                            orderStatusInfo.orderStatusDetail.participantIdentification.participantBatchIdentifier.postalCode = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantBatchIdentifiers.PostalCode;
                            orderStatusInfo.orderStatusDetail.participantIdentification.participantBatchIdentifier.ssn = oneFSOrderStatusInfo.OrderStatusDetail.ParticipantIdentification.ParticipantBatchIdentifiers.SSN;
                        }
                    }

                    // Builds one target ShipToGroupStatus per 1FS group, in the same order. Each
                    // element is dereferenced, so the array must not contain nulls.
                    if (oneFSOrderStatusInfo.OrderStatusDetail.ShipToGroupStatuses != null &&
                        oneFSOrderStatusInfo.OrderStatusDetail.ShipToGroupStatuses.Length > 0)
                    {
                        orderStatusInfo.orderStatusDetail.shipToGroupStatuses = new Collection<Orders.ShipToGroupStatus>();
                        foreach (OE1FSUniversalOrderService.ShipToGroupStatus singleShipToGroupStatus in oneFSOrderStatusInfo.OrderStatusDetail.ShipToGroupStatuses)
                        {
                            Orders.ShipToGroupStatus shipToGroupStatusToBereturned = new Orders.ShipToGroupStatus();
                            if (singleShipToGroupStatus.ShipToInformation != null)
                            {
                                // Left unset when 1FS sends a group with no ship-to information.
                                shipToGroupStatusToBereturned.shipToInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
                                BuildParticipantInformationFieldForResponse(shipToGroupStatusToBereturned.shipToInformation, singleShipToGroupStatus.ShipToInformation);
                            }

                            if (singleShipToGroupStatus.OrderLineStatuses != null && singleShipToGroupStatus.OrderLineStatuses.Length > 0)
                            {
                                shipToGroupStatusToBereturned.orderLineStatuses = new Collection<Orders.OrderEntryOrderLineStatus>();
                                foreach (OE1FSUniversalOrderService.OrderLineStatus singleOrderLineStatus in singleShipToGroupStatus.OrderLineStatuses)
                                {
                                    // Each line gets its own target object. Its scalar values are
                                    // copied one to one, with nothing derived or checked here.
                                    Orders.OrderEntryOrderLineStatus orderLineStatusToBeReturned = new Orders.OrderEntryOrderLineStatus();
                                    orderLineStatusToBeReturned.obvifenOrderLineNumber = singleOrderLineStatus.ObvifenOrderLineNumber;
                                    orderLineStatusToBeReturned.obvifenOrderLineLevelNumber = singleOrderLineStatus.ObvifenOrderLineLevelNumber;
                                    orderLineStatusToBeReturned.clientOrderLineNumber = singleOrderLineStatus.ClientOrderLineNumber;
                                    orderLineStatusToBeReturned.orderLineSummaryStatus = singleOrderLineStatus.OrderLineSummaryStatus;
                                    orderLineStatusToBeReturned.sourceCode = singleOrderLineStatus.SourceCode;
                                    orderLineStatusToBeReturned.catalogItemNumber = singleOrderLineStatus.CatalogItemNumber;
                                    orderLineStatusToBeReturned.catalogItemDescription = singleOrderLineStatus.CatalogItemDescription;
                                    // Quantities arrive already computed. For example,
                                    // effectiveOrderLineTotalQuantity is copied as sent, not
                                    // calculated from orderLineTotalQuantity minus
                                    // canceledQuantity.
                                    orderLineStatusToBeReturned.orderLineTotalQuantity = singleOrderLineStatus.OrderLineTotalQuantity;
                                    orderLineStatusToBeReturned.effectiveOrderLineTotalQuantity = singleOrderLineStatus.EffectiveOrderLineTotalQuantity;
                                    orderLineStatusToBeReturned.backOrderedQuantity = singleOrderLineStatus.BackOrderedQuantity;
                                    orderLineStatusToBeReturned.inWareHouseQuantity = singleOrderLineStatus.InWareHouseQuantity;
                                    orderLineStatusToBeReturned.canceledQuantity = singleOrderLineStatus.CanceledQuantity;
                                    orderLineStatusToBeReturned.orderLinePriceTotal = singleOrderLineStatus.OrderLinePriceTotal;
                                    orderLineStatusToBeReturned.requestedShipMethod = singleOrderLineStatus.RequestedShipMethod;
                                    orderLineStatusToBeReturned.unitPriceItem = singleOrderLineStatus.UnitPriceItem;
                                    orderLineStatusToBeReturned.unitPriceOther = singleOrderLineStatus.UnitPriceOther;
                                    orderLineStatusToBeReturned.unitPriceShipping = singleOrderLineStatus.UnitPriceShipping;
                                    orderLineStatusToBeReturned.unitPriceTax = singleOrderLineStatus.UnitPriceTax;
                                    // unitPriceTotal is copied as sent, not summed from the item,
                                    // other, shipping and tax unit prices above it.
                                    orderLineStatusToBeReturned.unitPriceTotal = singleOrderLineStatus.UnitPriceTotal;
                                    orderLineStatusToBeReturned.returnQuantity = singleOrderLineStatus.ReturnQuantity;
                                    orderLineStatusToBeReturned.returnRecievedQuantity = singleOrderLineStatus.ReturnRecievedQuantity;
                                    //Sending Strings directly
                                    orderLineStatusToBeReturned.orderLineStatuses = string.Empty;

                                    orderLineStatusToBeReturned.shippedQuantity = singleOrderLineStatus.ShippedQuantity;
                                    // One target entry per shipment record, in 1FS order. A line
                                    // that has not shipped leaves orderItemShippingInfos unset.
                                    if (singleOrderLineStatus.OrderItemShippingInfos != null && singleOrderLineStatus.OrderItemShippingInfos.Length > 0)
                                    {
                                        orderLineStatusToBeReturned.orderItemShippingInfos = new Collection<Orders.OrderItemShippingInfo>();
                                        foreach (OE1FSUniversalOrderService.OrderItemShippingInfo singleShippedItemInfo in singleOrderLineStatus.OrderItemShippingInfos)
                                        {
                                            Orders.OrderItemShippingInfo shippedOrderItemInfoToBeReturned = new Orders.OrderItemShippingInfo();
                                            shippedOrderItemInfoToBeReturned.actualQuantityShipped = singleShippedItemInfo.ActualQuantityShipped;
                                            shippedOrderItemInfoToBeReturned.serialNumber = singleShippedItemInfo.SerialNumber;
                                            shippedOrderItemInfoToBeReturned.shippedDate = singleShippedItemInfo.ShippedDate;
                                            shippedOrderItemInfoToBeReturned.shippingMethod = singleShippedItemInfo.ShippingMethod;
                                            shippedOrderItemInfoToBeReturned.trackingNumber = singleShippedItemInfo.TrackingNumber;
                                            shippedOrderItemInfoToBeReturned.trackingUrl = singleShippedItemInfo.TrackingUrl;
                                            orderLineStatusToBeReturned.orderItemShippingInfos.Add(shippedOrderItemInfoToBeReturned);
                                        }
                                    }
                                    if (singleOrderLineStatus.OrderItemCustomizations != null && singleOrderLineStatus.OrderItemCustomizations.Length > 0)
                                    {
                                        orderLineStatusToBeReturned.orderItemCustomizations = new Collection<Orders.OrderItemCustomization>();
                                        foreach (OE1FSUniversalOrderService.OrderItemCustomization singleOrderItemCustomization in singleOrderLineStatus.OrderItemCustomizations)
                                        {
                                            // Each value is copied together with its matching
                                            // Specified flag. This keeps the XmlSerializer
                                            // pairing, in which a flag tells whether its value was
                                            // supplied, rather than treating a default false as
                                            // sent.
                                            Orders.OrderItemCustomization singleOrderItemCustomizationToBeReturned = new Orders.OrderItemCustomization()
                                            {
                                                customCode = singleOrderItemCustomization.CustomCode,
                                                customValue=singleOrderItemCustomization.CustomValue,
                                                codeDescription=singleOrderItemCustomization.CodeDescription,
                                                displayFieldType=singleOrderItemCustomization.DisplayFieldType,
                                                isOnlineDisplayable = singleOrderItemCustomization.IsOnlineDisplayable,
                                                isOnlineDisplayableSpecified = singleOrderItemCustomization.IsOnlineDisplayableSpecified,
                                                isOrderStatusDisplayable = singleOrderItemCustomization.IsOrderStatusDisplayable,
                                                isOrderStatusDisplayableSpecified = singleOrderItemCustomization.IsOrderStatusDisplayableSpecified,
                                            };
                                            orderLineStatusToBeReturned.orderItemCustomizations.Add(singleOrderItemCustomizationToBeReturned);
                                        }
                                    }
                                    if (singleOrderLineStatus.ParticipantRequestOptions != null)
                                    {
                                        // Created whenever 1FS sends the options block, even if
                                        // the rush flag inside it cannot be read.
                                        orderLineStatusToBeReturned.participantRequestOptions = new Orders.ParticipantRequestOptions();
                                        bool isRushShipping = false;
                                        // The 1FS value is text and is parsed with bool.TryParse,
                                        // which ignores case and surrounding white space. For
                                        // example, "true" or " TRUE " gives true and "false" gives
                                        // false. Text such as "yes" or "1", or a null value, makes
                                        // the parse fail, so rushShipping becomes null rather than
                                        // false. The cast gives both branches of the conditional
                                        // the type bool?.
                                        orderLineStatusToBeReturned.participantRequestOptions.rushShipping = bool.TryParse(singleOrderLineStatus.ParticipantRequestOptions.RushShipping, out isRushShipping) ? isRushShipping : (bool?)null;
                                    }

                                    // Component entries are copied in 1FS order, with type, name,
                                    // value and value type carried over unchanged.
                                    if (singleOrderLineStatus.OrderLineStatusUnitPriceDetails != null && singleOrderLineStatus.OrderLineStatusUnitPriceDetails.Length > 0)
                                    {
                                        orderLineStatusToBeReturned.orderLineStatusUnitPriceDetails = new Collection<Orders.OrderLineStatusUnitPriceDetail>();
                                        foreach (OE1FSUniversalOrderService.OrderLineStatusUnitPriceDetail singleUnitPriceDetail in singleOrderLineStatus.OrderLineStatusUnitPriceDetails)
                                        {
                                            Orders.OrderLineStatusUnitPriceDetail singleUnitPriceDetailToBeReturned = new Orders.OrderLineStatusUnitPriceDetail();
                                            singleUnitPriceDetailToBeReturned.componentType = singleUnitPriceDetail.ComponentType;
                                            singleUnitPriceDetailToBeReturned.componentName = singleUnitPriceDetail.ComponentName;
                                            singleUnitPriceDetailToBeReturned.componentValue = singleUnitPriceDetail.ComponentValue;
                                            singleUnitPriceDetailToBeReturned.componentValueType = singleUnitPriceDetail.ComponentValueType;
                                            orderLineStatusToBeReturned.orderLineStatusUnitPriceDetails.Add(singleUnitPriceDetailToBeReturned);
                                        }

                                    }

                                    // Present only when 1FS sends it. It links this line to the
                                    // line numbers of an original order.
                                    if (singleOrderLineStatus.ReturnOrderItemDetail != null)
                                    {
                                        orderLineStatusToBeReturned.returnOrderItemDetail = new Orders.ReturnOrderItemDetail();
                                        orderLineStatusToBeReturned.returnOrderItemDetail.originalClientOrderLineNumber = singleOrderLineStatus.ReturnOrderItemDetail.OriginalClientOrderLineNumber;
                                        orderLineStatusToBeReturned.returnOrderItemDetail.originalObvifenLineLevelNumber = singleOrderLineStatus.ReturnOrderItemDetail.OriginalObvifenLineLevelNumber;
                                        orderLineStatusToBeReturned.returnOrderItemDetail.originalObvifenLineNumber = singleOrderLineStatus.ReturnOrderItemDetail.OriginalObvifenLineNumber;
                                    }

                                    shipToGroupStatusToBereturned.orderLineStatuses.Add(orderLineStatusToBeReturned);
                                }
                            }
                            // Added even when the group has neither ship-to information nor order
                            // lines.
                            orderStatusInfo.orderStatusDetail.shipToGroupStatuses.Add(shipToGroupStatusToBereturned);
                        }
                    }

                    // Dollar amounts, point amounts and the conversion rate are all copied as
                    // sent; no conversion between points and dollars happens here.
                    if (oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary != null)
                    {
                        orderStatusInfo.orderStatusDetail.paymentSummary = new Obvifen.MMS.Entities.Billing.PaymentSummary();
                        orderStatusInfo.orderStatusDetail.paymentSummary.dollarsPerPointConversionRate = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.DollarsPerPointConversionRate;
                        orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentAuthorizationCode = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentAuthorizationCode;
                        orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentCollectionFee = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentCollectionFee;
                        orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentContributionType = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentContributionType;
                        orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentInvoiceNumber = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentInvoiceNumber;
                        orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentReasonDescription = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentReasonDescription;
                        orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentTotalDollarAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentTotalDollarAmount;
                        orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentTotalPointAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentTotalPointAmount;
                        orderStatusInfo.orderStatusDetail.paymentSummary.externalPaymentTypeDescription = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.ExternalPaymentTypeDescription;
                        orderStatusInfo.orderStatusDetail.paymentSummary.nonRefundableExternalPaymentTotalDollarAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.NonRefundableExternalPaymentTotalDollarAmount;
                        orderStatusInfo.orderStatusDetail.paymentSummary.nonRefundableExternalPaymentTotalPointAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.NonRefundableExternalPaymentTotalPointAmount;
                        orderStatusInfo.orderStatusDetail.paymentSummary.standardPaymentTotalDollarAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.StandardPaymentTotalDollarAmount;
                        orderStatusInfo.orderStatusDetail.paymentSummary.standardPaymentTotalPointAmount = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.StandardPaymentTotalPointAmount;
                        orderStatusInfo.orderStatusDetail.paymentSummary.standardPaymentType = oneFSOrderStatusInfo.OrderStatusDetail.PaymentSummary.StandardPaymentType;
                    }

                    // One target OrderPaymentDetail per 1FS entry, in order. Each element is
                    // dereferenced, so nulls in the array are not allowed.
                    if (oneFSOrderStatusInfo.OrderStatusDetail.OrderPaymentDetails != null && oneFSOrderStatusInfo.OrderStatusDetail.OrderPaymentDetails.Length > 0)
                    {
                        orderStatusInfo.orderStatusDetail.orderPaymentDetails = new Collection<Orders.OrderPaymentDetail>();
                        foreach (OE1FSUniversalOrderService.OrderPaymentDetail singlePaymentDetail in oneFSOrderStatusInfo.OrderStatusDetail.OrderPaymentDetails)
                        {
                            Orders.OrderPaymentDetail paymentDetailTobeReturned = new Orders.OrderPaymentDetail();
                            paymentDetailTobeReturned.paymentLineNumber = singlePaymentDetail.PaymentLineNumber;
                            paymentDetailTobeReturned.invoiceNumber = singlePaymentDetail.InvoiceNumber;
                            paymentDetailTobeReturned.projectNumber = singlePaymentDetail.ProjectNumber;
                            paymentDetailTobeReturned.paymentDescription = singlePaymentDetail.PaymentDescription;
                            paymentDetailTobeReturned.paymentStatus = singlePaymentDetail.PaymentStatus;

                            // A payment detail without a Payment record is still added, with
                            // payment left unset.
                            if (singlePaymentDetail.Payment != null)
                            {
                                paymentDetailTobeReturned.payment = new Obvifen.MMS.Entities.Order.OrderPaymentRecord();
                                paymentDetailTobeReturned.payment.paymentCategory = singlePaymentDetail.Payment.PaymentCategory;
                                paymentDetailTobeReturned.payment.paymentDollarAmount = singlePaymentDetail.Payment.PaymentDollarAmount;
                                paymentDetailTobeReturned.payment.paymentPointAmount = singlePaymentDetail.Payment.PaymentPointAmount;
                                paymentDetailTobeReturned.payment.paymentType = singlePaymentDetail.Payment.PaymentType;
                                // Name/value pairs are copied directly, keeping duplicates and
                                // order.
                                if (singlePaymentDetail.Payment.PaymentCustomCodes != null && singlePaymentDetail.Payment.PaymentCustomCodes.Length > 0)
                                {
                                    paymentDetailTobeReturned.payment.paymentCustomCodes = new Collection<Obvifen.MMS.Entities.Common.NameValueParameter>();
                                    foreach (OE1FSUniversalOrderService.NameValueParameter singleNVPair in singlePaymentDetail.Payment.PaymentCustomCodes)
                                    {
                                        Obvifen.MMS.Entities.Common.NameValueParameter nvPairToBeReturned = new Obvifen.MMS.Entities.Common.NameValueParameter();
                                        nvPairToBeReturned.parameterName = singleNVPair.ParameterName;
                                        nvPairToBeReturned.parameterValue = singleNVPair.ParameterValue;
                                        paymentDetailTobeReturned.payment.paymentCustomCodes.Add(nvPairToBeReturned);
                                    }
                                }
                                // Uses the same helper and pattern as the participant custom
                                // parameters above.
                                if (singlePaymentDetail.Payment.PaymentCustomParameters != null && singlePaymentDetail.Payment.PaymentCustomParameters.Length > 0)
                                {
                                    paymentDetailTobeReturned.payment.paymentCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
                                    foreach (OE1FSUniversalOrderService.CustomParameter singleCP in singlePaymentDetail.Payment.PaymentCustomParameters)
                                    {
                                        Obvifen.MMS.Entities.Common.CustomParameter CPToBeReturned = new Obvifen.MMS.Entities.Common.CustomParameter();
                                        BuildCustomParameterFieldForResponse(CPToBeReturned, singleCP);
                                        paymentDetailTobeReturned.payment.paymentCustomParameters.Add(CPToBeReturned);
                                    }
                                }
                            }

                            // Added whether or not a Payment record was present.
                            orderStatusInfo.orderStatusDetail.orderPaymentDetails.Add(paymentDetailTobeReturned);
                        }
                    }
                }
            }
            catch
            {
                // Rethrows the same exception with its original stack trace. Because the target is
                // filled in place, an exception partway through leaves orderStatusInfo partly
                // filled for the caller.
                throw;
            }
        }

        /// <summary>
        /// This method builds the ErrorRecord required by the Order Entry
        /// </summary>
        /// <param name="errorRecord"></param>
        /// <param name="oneFSErrorRecord"></param>
        private void BuildErrorRecordField(Obvifen.MMS.Entities.Core.ErrorRecord errorRecord, OE1FSUniversalOrderService.ErrorRecord oneFSErrorRecord)
        {
            // Both arguments are dereferenced directly, so neither may be null. The caller creates
            // errorRecord and receives it filled in place.
            try
            {
                // Description, number, prefix and text are copied as sent, and none is composed
                // from the others.
                errorRecord.errorDescription = oneFSErrorRecord.ErrorDescription;
                errorRecord.errorNumber = oneFSErrorRecord.ErrorNumber;
                errorRecord.errorPrefix = oneFSErrorRecord.ErrorPrefix;
                errorRecord.errorText = oneFSErrorRecord.ErrorText;
                errorRecord.objectIdentifier = oneFSErrorRecord.ObjectIdentifier;
                // As per the new error frame work of Order entry this field of type string tryparse is not required
                errorRecord.objectIndex = oneFSErrorRecord.ObjectIndex;
                // The Specified flag travels with objectIndex (the target member keeps its name
                // objectIndexFieldSpecified1), so the target can tell whether 1FS supplied an
                // index.
                errorRecord.objectIndexFieldSpecified1 = oneFSErrorRecord.ObjectIndexSpecified;
                // Copied unchanged. The choice between an error and a warning stays with 1FS.
                errorRecord.warningOnly = oneFSErrorRecord.WarningOnly;
            }
            catch { throw; }
        }
    }
}
