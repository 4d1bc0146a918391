/*
 * Translates an update-orders request from the Mars entity model into the 1FS universal order
 * service proxy types, calls the remote service, and maps its reply back into a Mars result.
 * BuildUpdateOrdersRequest copies the search options into an UpdateOrdersRequest, using the
 * billable-component, participant-identifier and custom-parameter helpers for the nested parts.
 * ProcessUpdateOrdersRequest then initializes UpdateOrdersResponseHelper, calls
 * InvokeOneFSServiceForUpdateOrders, and maps the reply through the error-record, error-summary
 * and status-info builders. The invoke method and the processor share state through instance
 * members: the helper collects errors from failed calls, and the providerEvent and
 * _1FSUpdateOrdersResponse fields carry the call's event and result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarsFramework.Interfaces;
using OE1FSUniversalOrderService;
using System.ServiceModel;
using OneFSServices.Utilities;
using MarsFramework.Helpers;
using System.Collections.ObjectModel;
using MarsFramework;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace OneFSServices
{
    public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl
    {
        /// <summary>
        /// Copies all ten custom-parameter fields from the 1FS proxy type into the Mars entity, one
        /// to one and without conversion; it is the reverse of BuildCustomParameterFieldForRequest.
        /// Both objects come from the caller, and a null argument surfaces as a
        /// NullReferenceException that the bare rethrow passes on unchanged.
        /// </summary>
        private void BuildCustomParameterFieldForResponse(Obvifen.MMS.Entities.Common.CustomParameter customParameter, OE1FSUniversalOrderService.CustomParameter cp)
        {
            // The try block with a bare rethrow adds no handling of its own; any exception leaves
            // with its original stack trace, as in the other builders here.
            try
            {
                customParameter.parameterGroup = cp.ParameterGroup;
                customParameter.parameterCategory = cp.ParameterCategory;
                customParameter.parameterType = cp.ParameterType;
                customParameter.parameterName = cp.ParameterName;
                customParameter.parameterValue = cp.ParameterValue;
                customParameter.parameterDescription = cp.ParameterDescription;
                customParameter.parameterStatus = cp.ParameterStatus;
                customParameter.parameterMiscValue1 = cp.ParameterMiscValue1;
                customParameter.parameterMiscValue2 = cp.ParameterMiscValue2;
                customParameter.parameterMiscValue3 = cp.ParameterMiscValue3;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fills a Mars IndividualInformation from the 1FS one. contactInformation is always
        /// replaced with a new demographics object, so anything the target held there before is
        /// discarded, and the contact name is always built, even when the source has neither
        /// addresses nor contact information.
        /// </summary>
        private void BuildParticipantInformationFieldForResponse(Obvifen.MMS.Entities.Participant.IndividualInformation participantInformation, OE1FSUniversalOrderService.IndividualInformation oneFSParticipantInformation)
        {
            try
            {
                participantInformation.contactInformation = new Obvifen.MMS.Entities.Participant.ParticipantDemographics();

                // Addresses are copied only when the source array is non-null and non-empty;
                // otherwise the addresses collection stays unset rather than becoming an empty
                // collection.
                if (oneFSParticipantInformation.Addresses != null && oneFSParticipantInformation.Addresses.Length != 0)
                {
                    participantInformation.contactInformation.addresses = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Participant.Address>();

                    foreach (OE1FSUniversalOrderService.IndividualAddress ap in oneFSParticipantInformation.Addresses)
                    {
                        Obvifen.MMS.Entities.Participant.Address address = new Obvifen.MMS.Entities.Participant.Address();

                        address.addressLine1 = ap.AddressLine1;
                        address.addressLine2 = ap.AddressLine2;
                        address.addressNickName = ap.AddressNickname;
                        address.companyName = ap.CompanyName;
                        address.addressType = ap.AddressType;
                        address.city = ap.City;
                        address.stateProvince = ap.StateProvince;
                        address.countryCode = ap.CountryCode;
                        address.postalCode = ap.PostalCode;


                        participantInformation.contactInformation.addresses.Add(address);

                    }
                }

                // Email and phone numbers come only from ContactInformation; when it is null,
                // emailAddress and contactNumbers stay unset.
                if (oneFSParticipantInformation.ContactInformation != null)
                {
                    participantInformation.contactInformation.emailAddress = oneFSParticipantInformation.ContactInformation.EmailAddress;

                    participantInformation.contactInformation.contactNumbers = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Participant.ContactNumber>();

                    // A CELL entry with an empty number is always placed first, whatever the
                    // source holds, so the list is never empty once ContactInformation exists.
                    // Example: a source with only a night number yields two entries, CELL with ""
                    // followed by NIGHT with that number.
                    participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber() { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.CELL, phoneNumber = string.Empty });

                    // Day, night and fax numbers are added in that fixed order, each only when it
                    // contains a non-whitespace character; a number made only of spaces is dropped
                    // rather than copied.
                    if (!string.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberDay))
                    {
                        participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber() { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.DAY, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberDay });
                    }

                    if (!string.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberNight))
                    {
                        participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber() { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.NIGHT, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberNight });
                    }

                    if (!string.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberFax))
                    {
                        participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber() { phoneType = Obvifen.MMS.Entities.Participant.PhoneType.FAX, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberFax });
                    }
                }

                // The name parts are copied as given, including nulls, whether or not any contact
                // data was present.
                participantInformation.contactInformation.contactName = new Obvifen.MMS.Entities.Participant.ContactName();
                participantInformation.contactInformation.contactName.firstName = oneFSParticipantInformation.FirstName;
                participantInformation.contactInformation.contactName.middleInitial = oneFSParticipantInformation.MiddleInitial;
                participantInformation.contactInformation.contactName.lastName = oneFSParticipantInformation.LastName;


            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies sixteen error flags from the 1FS summary into the Mars summary in place. Each
        /// source flag is cast to bool? to fit the nullable target fields; nothing is combined or
        /// derived.
        /// </summary>
        private void BuildOrderErrorSummaryField(Obvifen.MMS.Entities.Order.OrderErrorSummary orderErrorSummary, OE1FSUniversalOrderService.OrderErrorSummary oneFSOrderErrorSummary)
        {
            try
            {
                orderErrorSummary.communicationError = (bool?)oneFSOrderErrorSummary.CommunicationError;
                orderErrorSummary.requestError = (bool?)oneFSOrderErrorSummary.RequestError;
                orderErrorSummary.systemError = (bool?)oneFSOrderErrorSummary.SystemError;
                orderErrorSummary.clientSetupError = (bool?)oneFSOrderErrorSummary.ClientSetupError;
                orderErrorSummary.participantError = (bool?)oneFSOrderErrorSummary.ParticipantError;
                orderErrorSummary.itemError = (bool?)oneFSOrderErrorSummary.ItemError;
                orderErrorSummary.itemPriceError = (bool?)oneFSOrderErrorSummary.ItemPriceError;
                orderErrorSummary.shipError = (bool?)oneFSOrderErrorSummary.ShipError;
                orderErrorSummary.shipAddressError = (bool?)oneFSOrderErrorSummary.ShipAddressError;
                orderErrorSummary.shipDestinationError = (bool?)oneFSOrderErrorSummary.ShipDestinationError;
                orderErrorSummary.paymentError = (bool?)oneFSOrderErrorSummary.PaymentError;
                orderErrorSummary.paymentValueError = (bool?)oneFSOrderErrorSummary.PaymentValueError;
                orderErrorSummary.paymentDeniedError = (bool?)oneFSOrderErrorSummary.PaymentDeniedError;
                orderErrorSummary.orderError = (bool?)oneFSOrderErrorSummary.OrderError;
                orderErrorSummary.orderTotalError = (bool?)oneFSOrderErrorSummary.OrderTotalError;
                orderErrorSummary.uncategorizedError = (bool?)oneFSOrderErrorSummary.UncategorizedError;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the 1FS UpdateOrdersRequest from the Mars search options. Each optional section
        /// (detail options, order updates, web-service request) is built only when its source
        /// member is non-null; a null section leaves the matching request property unset, while an
        /// empty source collection yields an empty array.
        /// </summary>
        private UpdateOrdersRequest BuildUpdateOrdersRequest(Obvifen.MMS.Entities.Order.UpdateOrdersSearchOptions request, MarsFramework.Entities.ApplicationData appData)
        {
            // Declared outside the try so the single return after it can hand the built request
            // back.
            UpdateOrdersRequest _1FSrequest = null;

            try
            {
                _1FSrequest = new UpdateOrdersRequest();
                // The Mars boolean is converted to the proxy's nullable property.
                _1FSrequest.ReturnUpdatedOrderStatus = (bool?)request.returnUpdatedOrderStatus;

                #region Build Order Status DetailOptions

                if (request.orderStatusDetailOptions != null)
                {
                    OrderStatusDetailOptions orderStatusDetailOptions = new OrderStatusDetailOptions();
                    orderStatusDetailOptions.LookupRelatedOrderNumbers = (bool?)request.orderStatusDetailOptions.hasLookupRelatedOrderNumbers;
                    orderStatusDetailOptions.IncludeOrderSummary = (bool?)request.orderStatusDetailOptions.includeOrderSummary;
                    orderStatusDetailOptions.IncludeParticipantIdentification = (bool?)request.orderStatusDetailOptions.includeParticipantIdentification;
                    orderStatusDetailOptions.IncludePaymentSummary = (bool?)request.orderStatusDetailOptions.includePaymentSummary;
                    orderStatusDetailOptions.IncludePaymentDetails = (bool?)request.orderStatusDetailOptions.includePaymentDetails;
                    orderStatusDetailOptions.IncludeOrderItemCustomizations = (bool?)request.orderStatusDetailOptions.includeOrderItemCustomizations;
                    orderStatusDetailOptions.IncludeOrderLineDetails = (bool?)request.orderStatusDetailOptions.includeOrderLineDetails;
                    orderStatusDetailOptions.IncludeOrderLineShippingDetails = (bool?)request.orderStatusDetailOptions.includeOrderLineShippingDetails;
                    orderStatusDetailOptions.IncludeReturnOrderDetails = (bool?)request.orderStatusDetailOptions.includeReturnOrderDetails;

                    // The Specified companions take the same booleans as the options themselves,
                    // so a Specified flag is true only when its option is true; an option set to
                    // false is marked not specified. Example: includePaymentDetails false gives
                    // IncludePaymentDetails = false and IncludePaymentDetailsSpecified = false.
                    orderStatusDetailOptions.LookupRelatedOrderNumbersSpecified = request.orderStatusDetailOptions.hasLookupRelatedOrderNumbers;
                    orderStatusDetailOptions.IncludeOrderSummarySpecified = request.orderStatusDetailOptions.includeOrderSummary;
                    orderStatusDetailOptions.IncludeParticipantIdentificationSpecified = request.orderStatusDetailOptions.includeParticipantIdentification;
                    orderStatusDetailOptions.IncludePaymentSummarySpecified = request.orderStatusDetailOptions.includePaymentSummary;
                    orderStatusDetailOptions.IncludePaymentDetailsSpecified = request.orderStatusDetailOptions.includePaymentDetails;
                    orderStatusDetailOptions.IncludeOrderItemCustomizationsSpecified = request.orderStatusDetailOptions.includeOrderItemCustomizations;
                    orderStatusDetailOptions.IncludeOrderLineDetailsSpecified = request.orderStatusDetailOptions.includeOrderLineDetails;
                    orderStatusDetailOptions.IncludeOrderLineShippingDetailsSpecified = request.orderStatusDetailOptions.includeOrderLineShippingDetails;
                    orderStatusDetailOptions.IncludeReturnOrderDetailsSpecified = request.orderStatusDetailOptions.includeReturnOrderDetails;

                    _1FSrequest.OrderStatusDetailOptions = orderStatusDetailOptions;

                }
                #endregion


                #region Build UpdateOrderRequest

                // Each Mars OrderUpdate becomes one 1FS OrderUpdate, in the same order; results
                // are gathered in a List and turned into an array because the proxy properties are
                // arrays.
                if (request.updateOrderRequests != null)
                {
                    System.Collections.Generic.List<OrderUpdate> updateOrderRequests = new System.Collections.Generic.List<OrderUpdate>();


                    foreach (Obvifen.MMS.Entities.Order.OrderUpdate updateOrder in request.updateOrderRequests)
                    {
                        OrderUpdate oneFSOrderUpdate = new OrderUpdate();
                        // Identifiers, action types, dollar and point adjustment amounts and the
                        // participant token are copied as they are, with no validation or
                        // conversion at this point.
                        oneFSOrderUpdate.ObvifenOrderNumber = updateOrder.obvifenOrderNumber;
                        oneFSOrderUpdate.ClientOrderNumber = updateOrder.clientOrderNumber;
                        oneFSOrderUpdate.ExternalMerchantOrderNumber = updateOrder.externalMerchantOrderNumber;
                        oneFSOrderUpdate.ExternalPaymentAdjustmentDollarAmount = updateOrder.externalPaymentAdjustmentDollarAmount;
                        oneFSOrderUpdate.ExternalPaymentAdjustmentPointAmount = updateOrder.externalPaymentAdjustmentPointAmount;
                        oneFSOrderUpdate.OrderActionType = updateOrder.orderActionType;
                        oneFSOrderUpdate.PaymentRefundActionType = updateOrder.paymentRefundActionType;
                        oneFSOrderUpdate.StandardPaymentAdjustmentPointAmount = updateOrder.standardPaymentAdjustmentPointAmount;
                        oneFSOrderUpdate.StandardPaymentAdjustmentDollarAmount = updateOrder.standardPaymentAdjustmentDollarAmount;
                        oneFSOrderUpdate.UniqueParticipantToken = updateOrder.uniqueParticipantToken;


                        #region Build OrderLineUpdates

                        // Line updates are nested under their order; each line gets its own item
                        // customizations and partial-refund components, built in the inner regions
                        // before the line is added.
                        if (updateOrder.orderLineUpdates != null)
                        {
                            System.Collections.Generic.List<OrderLineUpdate> orderLineUpdates = new System.Collections.Generic.List<OrderLineUpdate>();

                            foreach (Obvifen.MMS.Entities.Order.OrderLineUpdate updateOrderLine in updateOrder.orderLineUpdates)
                            {
                                OrderLineUpdate oneFSOrderLineUpdate = new OrderLineUpdate();
                                oneFSOrderLineUpdate.ObvifenOrderLineNumber = updateOrderLine.obvifenOrderLineNumber;
                                oneFSOrderLineUpdate.ClientOrderLineNumber = updateOrderLine.clientOrderLineNumber;
                                oneFSOrderLineUpdate.CatalogItemNumber = updateOrderLine.catalogItemNumber;
                                oneFSOrderLineUpdate.OrderLineActionType = updateOrderLine.orderLineActionType;
                                oneFSOrderLineUpdate.ShipMethod = updateOrderLine.shipMethod;
                                oneFSOrderLineUpdate.TrackingNumber= updateOrderLine.trackingNumber;
                                oneFSOrderLineUpdate.UnitShipCost= updateOrderLine.unitShipCost;
                                oneFSOrderLineUpdate.ActionQuantity = updateOrderLine.actionQuantity;
                                oneFSOrderLineUpdate.ShipDate= updateOrderLine.shipDate;


                                #region Build ItemCustomizations
                                // Customizations map one to one onto NameValueParameter name/value
                                // pairs; a null list leaves ItemCustomizations unset.
                                if (updateOrderLine.itemCustomizations != null)
                                {
                                    System.Collections.Generic.List<NameValueParameter> itemCustomizations = new System.Collections.Generic.List<NameValueParameter>();

                                    foreach (Obvifen.MMS.Entities.Common.NameValueParameter nvPair in updateOrderLine.itemCustomizations)
                                    {
                                        NameValueParameter itemCustomization = new NameValueParameter();
                                        itemCustomization.ParameterName = nvPair.parameterName;
                                        itemCustomization.ParameterValue = nvPair.parameterValue;
                                        itemCustomizations.Add(itemCustomization);
                                    }

                                    oneFSOrderLineUpdate.ItemCustomizations = itemCustomizations.ToArray();
                                    // Clearing the local after ToArray only drops the list
                                    // reference; the array already assigned to the proxy object is
                                    // unaffected. The same pattern follows each collection below.
                                    itemCustomizations = null;
                                }

                                #endregion


                                #region Build OrderLinePartialRefundBillableComponents

                                // Line-level partial-refund components go through
                                // BuildBillableComponentsFieldForRequest, the same mapper used for
                                // order-level components below, so both levels carry identical
                                // fields.
                                if (updateOrderLine.orderLinePartialRefundBillableComponents != null)
                                {
                                    System.Collections.Generic.List<BillableComponent> orderLinePartialRefundBillableComponents = new System.Collections.Generic.List<BillableComponent>();

                                    foreach (Obvifen.MMS.Entities.Billing.BillableComponent bc in updateOrderLine.orderLinePartialRefundBillableComponents)
                                    {
                                        BillableComponent billableComponent = new BillableComponent();
                                        this.BuildBillableComponentsFieldForRequest(billableComponent, bc);
                                        orderLinePartialRefundBillableComponents.Add(billableComponent);
                                    }

                                    oneFSOrderLineUpdate.OrderLinePartialRefundBillableComponents = orderLinePartialRefundBillableComponents.ToArray();
                                    orderLinePartialRefundBillableComponents = null;

                                }

                                #endregion


                                // The line is added only after its nested parts are attached, so
                                // every line in the array is complete.
                                orderLineUpdates.Add(oneFSOrderLineUpdate);

                            }

                            oneFSOrderUpdate.OrderLineUpdates = orderLineUpdates.ToArray();
                            orderLineUpdates = null;
                        }


                        #endregion


                        #region Build OrderPartialRefundBillableComponents

                        // Order-level partial-refund components, separate from the line-level ones
                        // above; a null list leaves the property unset.
                        if (updateOrder.orderPartialRefundBillableComponents != null)
                        {
                            System.Collections.Generic.List<BillableComponent> orderPartialRefundBillableComponents = new System.Collections.Generic.List<BillableComponent>();

                            foreach (Obvifen.MMS.Entities.Billing.BillableComponent bc in updateOrder.orderPartialRefundBillableComponents)
                            {
                                BillableComponent billableComponent = new BillableComponent();
                                this.BuildBillableComponentsFieldForRequest(billableComponent, bc);
                                orderPartialRefundBillableComponents.Add(billableComponent);
                            }

                            oneFSOrderUpdate.OrderPartialRefundBillableComponents = orderPartialRefundBillableComponents.ToArray();
                            orderPartialRefundBillableComponents = null;

                        }

                        #endregion


                        #region Build PaymentAdjustments

                        // Payment adjustments copy account, dollar and point amounts, category and
                        // type for each entry without conversion.
                        if (updateOrder.paymentAdjustments != null)
                        {
                            System.Collections.Generic.List<OrderPaymentAdjustment> paymentAdjustments = new System.Collections.Generic.List<OrderPaymentAdjustment>();

                            foreach (Obvifen.MMS.Entities.Order.OrderPaymentAdjustment paymentAdjustment in updateOrder.paymentAdjustments)
                            {
                                OrderPaymentAdjustment oneFSOrderPaymentAdjustment = new OrderPaymentAdjustment();
                                oneFSOrderPaymentAdjustment.AccountID = paymentAdjustment.accountID;
                                oneFSOrderPaymentAdjustment.AdjustmentDollarAmount = paymentAdjustment.adjustmentDollarAmount;
                                oneFSOrderPaymentAdjustment.AdjustmentPointAmount = paymentAdjustment.adjustmentPointAmount;
                                oneFSOrderPaymentAdjustment.PaymentCategory = paymentAdjustment.paymentCategory;
                                oneFSOrderPaymentAdjustment.PaymentType = paymentAdjustment.paymentType;

                                paymentAdjustments.Add(oneFSOrderPaymentAdjustment);

                            }

                            oneFSOrderUpdate.PaymentAdjustments = paymentAdjustments.ToArray();
                            paymentAdjustments = null;

                        }
                        #endregion


                        #region Build UniqueParticipantIdentifier

                        // The participant identifier is built by
                        // BuildUniqueParticipantIdentifierFieldForRequest, which also maps its
                        // custom parameters and client identifier.
                        if (updateOrder.uniqueParticipantIdentifier != null)
                        {
                            UniqueParticipantIdentifier uniqueParticipantIdentifier = new UniqueParticipantIdentifier();
                            this.BuildUniqueParticipantIdentifierFieldForRequest(uniqueParticipantIdentifier, updateOrder.uniqueParticipantIdentifier);
                            oneFSOrderUpdate.UniqueParticipantIdentifier = uniqueParticipantIdentifier;

                        }
                        #endregion


                        // Added after all nested regions have run, so the order update is complete
                        // when it joins the list.
                        updateOrderRequests.Add(oneFSOrderUpdate);


                    }

                    _1FSrequest.UpdateOrderRequests = updateOrderRequests.ToArray();
                    updateOrderRequests = null;

                }
                #endregion


                #region Build WebServiceRequest

                // Only the client and partner identifiers are carried over; with no
                // webServiceRequest the request goes out without one.
                if (request.webServiceRequest != null)
                {

                    _1FSrequest.WebServiceRequest = new WebServiceRequest();
                    _1FSrequest.WebServiceRequest.ClientIdentifier = request.webServiceRequest.clientIdentifier;
                    _1FSrequest.WebServiceRequest.PartnerIdentifier = request.webServiceRequest.partnerIdentifier;
                }

                #endregion


            }
            catch
            {
                throw;
            }

            // A non-null request is returned whenever no exception was raised, even if every
            // optional section was null.
            return _1FSrequest;
        }

        /// <summary>
        /// Copies the four billable-component fields from the Mars entity into the proxy object
        /// supplied by the caller, filling it in place.
        /// </summary>
        private void BuildBillableComponentsFieldForRequest(BillableComponent billableComponent, Obvifen.MMS.Entities.Billing.BillableComponent bc)
        {
            try
            {
                billableComponent.ComponentName = bc.componentName;
                billableComponent.ComponentType = bc.componentType;
                billableComponent.ComponentValue = bc.componentValue;
                billableComponent.ComponentValueType = bc.componentValueType;

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the proxy participant identifier in place. Account, external account and
        /// participant IDs are copied directly; custom parameters and the client identifier are
        /// nested parts built only when present in the source.
        /// </summary>
        private void BuildUniqueParticipantIdentifierFieldForRequest(UniqueParticipantIdentifier uniqueParticipantIdentifier, Obvifen.MMS.Entities.Order.UniqueParticipantIdentifier upd)
        {
            try
            {
                uniqueParticipantIdentifier.AccountID = upd.accountID;
                uniqueParticipantIdentifier.ExternalAccountId = upd.externalAccountID;
                uniqueParticipantIdentifier.ParticipantID = upd.participantID;

                #region ParticipantCustomParameters
                // Each custom parameter is mapped by BuildCustomParameterFieldForRequest into a
                // fresh proxy object, preserving order.
                if (upd.participantCustomParameters != null)
                {
                    System.Collections.Generic.List<CustomParameter> participantCustomParameters = new System.Collections.Generic.List<CustomParameter>();

                    foreach (Obvifen.MMS.Entities.Common.CustomParameter customParameter in upd.participantCustomParameters)
                    {
                        CustomParameter oneFSCustomParameter = new CustomParameter();
                        this.BuildCustomParameterFieldForRequest(oneFSCustomParameter, customParameter);
                        participantCustomParameters.Add(oneFSCustomParameter);
                    }

                    uniqueParticipantIdentifier.ParticipantCustomParameters = participantCustomParameters.ToArray();
                    participantCustomParameters = null;
                }
                #endregion

                #region UniqueClientIdentifier

                // Only Product and SubClient are carried into the proxy UniqueClientIdentifier.
                if (upd.uniqueClientIdentifier != null)
                {
                    UniqueClientIdentifier uniqueClientIdentifier = new UniqueClientIdentifier();

                    uniqueClientIdentifier.Product = upd.uniqueClientIdentifier.product;
                    uniqueClientIdentifier.SubClient = upd.uniqueClientIdentifier.subClient;

                    uniqueParticipantIdentifier.UniqueClientIdentifier = uniqueClientIdentifier;
                }

                #endregion

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Mirror of BuildCustomParameterFieldForResponse: the same ten fields, copied from the
        /// Mars entity into the proxy type.
        /// </summary>
        private void BuildCustomParameterFieldForRequest(CustomParameter customParameter, Obvifen.MMS.Entities.Common.CustomParameter cp)
        {
            try
            {
                customParameter.ParameterGroup = cp.parameterGroup;
                customParameter.ParameterCategory = cp.parameterCategory;
                customParameter.ParameterType = cp.parameterType;
                customParameter.ParameterName = cp.parameterName;
                customParameter.ParameterValue = cp.parameterValue;
                customParameter.ParameterDescription = cp.parameterDescription;
                customParameter.ParameterStatus = cp.parameterStatus;
                customParameter.ParameterMiscValue1 = cp.parameterMiscValue1;
                customParameter.ParameterMiscValue2 = cp.parameterMiscValue2;
                customParameter.ParameterMiscValue3 = cp.parameterMiscValue3;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the remote call and turns its reply into the Mars UpdateOrdersSearchResult. Status
        /// is decided in this order: a subsystem or timeout error recorded by the helper returns
        /// the helper's response at once; a return-order validation failure returns with status
        /// code 103; top-level error records without per-order responses fill the status from those
        /// records; otherwise the first per-order failure, a false overall success, or SUCCESS is
        /// written.
        /// </summary>
        private Obvifen.MMS.Entities.Order.UpdateOrdersSearchResult ProcessUpdateOrdersRequest(Obvifen.MMS.Entities.Order.UpdateOrdersSearchOptions request, UpdateOrdersRequest _1FSrequest, string methodIdentifier)
        {
            Obvifen.MMS.Entities.Order.UpdateOrdersSearchResult marsResponse = null;
            UpdateOrdersResponse oneFSResponse = null;

            try
            {
                // These starting objects are replaced below: oneFSResponse by the call's return
                // value, marsResponse by the helper's response whenever it has one.
                marsResponse = new Obvifen.MMS.Entities.Order.UpdateOrdersSearchResult();
                oneFSResponse = new UpdateOrdersResponse();

                // The helper is initialized with the request before the call because the call's
                // catch blocks append errors to it; its status is read right after the call.
                this.UpdateOrdersResponseHelper.Initialize(request);
                oneFSResponse = this.InvokeOneFSServiceForUpdateOrders(_1FSrequest, methodIdentifier);

                // The helper's status code is compared with the codes
                // GetStatusCodeFromErrorMessage gives for SUBSYTEM_EXCEPTION and TIMEOUT, the two
                // ErrorFields values the catch blocks append directly; on a match the helper's
                // response is returned without mapping the 1FS reply.
                if (this.UpdateOrdersResponseHelper.Response != null && this.UpdateOrdersResponseHelper.Response.status != null)
                {
                    var statusCode = this.UpdateOrdersResponseHelper.Response.status.StatusCode;

                    if (statusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statusCode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return this.UpdateOrdersResponseHelper.Response;
                    }
                }

                // Initialize is called a second time before the helper's response is adopted as
                // marsResponse, so the object created above is discarded whenever the helper has a
                // response.
                if (this.UpdateOrdersResponseHelper.Response != null)
                {
                    this.UpdateOrdersResponseHelper.Initialize(request);
                    marsResponse = this.UpdateOrdersResponseHelper.Response;
                }

                if (oneFSResponse != null)
                {
                    // Overall success and server-error flags come straight from the 1FS reply.
                    marsResponse.success = (bool?)oneFSResponse.Success;
                    marsResponse.serverError = (bool?)oneFSResponse.ServerError;

                    #region Load ErrorRecords

                    // Top-level error records are mapped only when there is at least one;
                    // otherwise updateOrderErrorRecords stays null, which the status checks
                    // further down rely on.
                    if (oneFSResponse.UpdateOrderErrorRecords != null && oneFSResponse.UpdateOrderErrorRecords.Length > 0)
                    {
                        marsResponse.updateOrderErrorRecords = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Core.ErrorRecord>();

                        foreach (OneFSServices.ErrorRecord oneFSErrorRecord in oneFSResponse.UpdateOrderErrorRecords)
                        {
                            Obvifen.MMS.Entities.Core.ErrorRecord errorRecord = new Obvifen.MMS.Entities.Core.ErrorRecord();

                            this.BuildErrorRecordField(errorRecord, oneFSErrorRecord);

                            marsResponse.updateOrderErrorRecords.Add(errorRecord);
                        }

                    }
                    #endregion

                    #region Load UpdateOrderResponses

                    if (oneFSResponse.UpdateOrderResponses != null && oneFSResponse.UpdateOrderResponses.Length > 0)
                    {
                        marsResponse.updateOrderResponses = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.UpdateOrderResponse>();

                        foreach (OneFSServices.UpdateOrderResponse oneFSUpdateOrderResponse in oneFSResponse.UpdateOrderResponses)
                        {
                            Obvifen.MMS.Entities.Order.UpdateOrderResponse updateOrderResponse = new Obvifen.MMS.Entities.Order.UpdateOrderResponse();
                            // The round trip through ToString and bool.Parse turns the proxy's
                            // bool into the text "True" or "False"; the per-order success is
                            // therefore stored as a string, and the status check below compares it
                            // case-insensitively with "false".
                            updateOrderResponse.success = (bool.Parse(oneFSUpdateOrderResponse.Success.ToString())).ToString();
                            updateOrderResponse.serverError = (bool.Parse(oneFSUpdateOrderResponse.ServerError.ToString())).ToString();

                            #region Load UpdateOrderErrorRecords

                            // Per-order error records are mapped regardless of success, so a
                            // failed order still reports its errors.
                            if (oneFSUpdateOrderResponse.UpdateOrderErrorRecords != null && oneFSUpdateOrderResponse.UpdateOrderErrorRecords.Length > 0)
                            {
                                updateOrderResponse.updateOrderErrorRecords = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Core.ErrorRecord>();

                                foreach (OneFSServices.ErrorRecord oneFSErrorRecord in oneFSUpdateOrderResponse.UpdateOrderErrorRecords)
                                {
                                    Obvifen.MMS.Entities.Core.ErrorRecord errorRecord = new Obvifen.MMS.Entities.Core.ErrorRecord();

                                    this.BuildErrorRecordField(errorRecord, oneFSErrorRecord);

                                    updateOrderResponse.updateOrderErrorRecords.Add(errorRecord);
                                }


                            }

                            #endregion

                            // Order numbers, error summary, status info and any return-order
                            // response are copied only for successful orders; a failed order keeps
                            // just its flags and error records.
                            if (oneFSUpdateOrderResponse.Success)
                            {
                                updateOrderResponse.obvifenOrderNumber = oneFSUpdateOrderResponse.ObvifenOrderNumber;
                                updateOrderResponse.clientOrderNumber = oneFSUpdateOrderResponse.ClientOrderNumber;

                                #region Load OrderErrorSummary

                                if (oneFSUpdateOrderResponse.OrderErrorSummary != null)
                                {
                                    updateOrderResponse.orderErrorSummary = new Obvifen.MMS.Entities.Order.OrderErrorSummary();

                                    this.BuildOrderErrorSummaryField(updateOrderResponse.orderErrorSummary, oneFSUpdateOrderResponse.OrderErrorSummary);
                                }

                                #endregion

                                #region Load OrderStatusInfo

                                if (oneFSUpdateOrderResponse.OrderStatusInfo != null)
                                {
                                    updateOrderResponse.orderStatusInfo = new Obvifen.MMS.Entities.Order.OrderStatusInfo();

                                    this.BuildOrderStatusInfoField(updateOrderResponse.orderStatusInfo, oneFSUpdateOrderResponse.OrderStatusInfo);
                                }


                                #endregion

                                #region Build ReturnOrderResponse

                                // A return-order reply is mapped into an OrderEntryResponse, its
                                // success and server-error flags turned into "True"/"False"
                                // strings the same way as the parent's.
                                if (oneFSUpdateOrderResponse.ReturnOrderResponse != null)
                                {
                                    Obvifen.MMS.Entities.Order.OrderEntryResponse orderEntryResponse = new Obvifen.MMS.Entities.Order.OrderEntryResponse();
                                    orderEntryResponse.serverError = (bool.Parse(oneFSUpdateOrderResponse.ReturnOrderResponse.ServerError.ToString())).ToString();
                                    orderEntryResponse.success = (bool.Parse(oneFSUpdateOrderResponse.ReturnOrderResponse.Success.ToString())).ToString();

                                    // Any return-order error record ends the whole mapping: every
                                    // record is mapped and written to the status detail messages,
                                    // the status is set, and marsResponse is returned at once.
                                    // This order's entry is never added to updateOrderResponses,
                                    // and later orders are not mapped.
                                    if (oneFSUpdateOrderResponse.ReturnOrderResponse.OrderEntryErrorRecords != null && oneFSUpdateOrderResponse.ReturnOrderResponse.OrderEntryErrorRecords.Length > 0)
                                    {
                                        orderEntryResponse.orderEntryErrorRecords = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Core.ErrorRecord>();
                                        // A new ServiceStatus replaces any status marsResponse
                                        // already carried, including one taken over from the
                                        // helper.
                                        marsResponse.status = new Obvifen.MMS.Entities.Core.ServiceStatus();
                                        marsResponse.status.DetailedMessage = new Collection<string>();
                                        foreach (OneFSServices.ErrorRecord oneFSErrorRecord in oneFSUpdateOrderResponse.ReturnOrderResponse.OrderEntryErrorRecords)
                                        {
                                            Obvifen.MMS.Entities.Core.ErrorRecord errorRecord = new Obvifen.MMS.Entities.Core.ErrorRecord();

                                            this.BuildErrorRecordField(errorRecord, oneFSErrorRecord);

                                            orderEntryResponse.orderEntryErrorRecords.Add(errorRecord);
                                            // Each detail line joins the three error fields with
                                            // pipes; for example error number 12, description
                                            // "Bad" and text "Qty" give
                                            // "ErrorNumber:12|ErrorDescription:Bad|ErrorText:Qty".
                                            marsResponse.status.DetailedMessage.Add("ErrorNumber:" + oneFSErrorRecord.ErrorNumber + "|ErrorDescription:"+ oneFSErrorRecord.ErrorDescription+"|ErrorText:"+oneFSErrorRecord.ErrorText);
                                        }
                                        // The status code and message are set directly here rather
                                        // than through PopulateStatus.
                                        marsResponse.status.StatusCode = 103;
                                        marsResponse.status.StatusMessage = "Please re-check the Order Request.Data Validation with 1FS";
                                        return marsResponse;
                                    }
                                    else if (oneFSUpdateOrderResponse.ReturnOrderResponse.Success)
                                    {

                                        // Order numbers, commit and existence flags, error summary
                                        // and status info are taken only when the return order
                                        // succeeded without error records; a failed return order
                                        // with no records keeps only its two flags.
                                        orderEntryResponse.obvifenOrderNumber = oneFSUpdateOrderResponse.ReturnOrderResponse.ObvifenOrderNumber;
                                        orderEntryResponse.clientOrderNumber = oneFSUpdateOrderResponse.ReturnOrderResponse.ClientOrderNumber;

                                        orderEntryResponse.orderCommited = (bool?)oneFSUpdateOrderResponse.ReturnOrderResponse.OrderCommited;
                                        orderEntryResponse.orderExists = (bool?)oneFSUpdateOrderResponse.ReturnOrderResponse.OrderExists;

                                        #region Load OrderErrorSummary

                                        if (oneFSUpdateOrderResponse.ReturnOrderResponse.OrderErrorSummary != null)
                                        {
                                            orderEntryResponse.orderErrorSummary = new Obvifen.MMS.Entities.Order.OrderErrorSummary();

                                            this.BuildOrderErrorSummaryField(orderEntryResponse.orderErrorSummary, oneFSUpdateOrderResponse.ReturnOrderResponse.OrderErrorSummary);
                                        }

                                        #endregion

                                        #region Load OrderStatusInfo

                                        if (oneFSUpdateOrderResponse.ReturnOrderResponse.OrderStatusInfo != null)
                                        {
                                            orderEntryResponse.orderStatusInfo = new Obvifen.MMS.Entities.Order.OrderStatusInfo();

                                            this.BuildOrderStatusInfoField(orderEntryResponse.orderStatusInfo, oneFSUpdateOrderResponse.ReturnOrderResponse.OrderStatusInfo);
                                        }


                                        #endregion
                                    }


                                    // The entry response is attached whether or not it succeeded,
                                    // as long as no error records caused the early return above.
                                    updateOrderResponse.returnOrderResponse = orderEntryResponse;
                                }

                                #endregion
                            }

                            // Every mapped order response is added, successful or not, in the
                            // order 1FS returned them.
                            marsResponse.updateOrderResponses.Add(updateOrderResponse);
                        }
                    }

                    #endregion

                    // Ensures a status object exists, since the Populate calls below write into it
                    // rather than create it.
                    if (marsResponse.status == null)
                    {
                        marsResponse.status = new Obvifen.MMS.Entities.Core.ServiceStatus();
                    }
                    // When 1FS reports top-level errors and no per-order responses, the status is
                    // filled from those records and returned, so SUCCESS or PROCESS_FAILURE is
                    // never written over it.
                    if (marsResponse.updateOrderErrorRecords != null && marsResponse.updateOrderErrorRecords.Count > 0 && marsResponse.updateOrderResponses == null)
                    {
                        PopulateServiceStatusResponse(marsResponse.status, marsResponse.updateOrderErrorRecords);
                        return marsResponse;
                    }
                    // Only the first failing order decides the status: the loop stops at the first
                    // order with error records or the first whose success text is "false".
                    // Example: with orders "True", "False", then one with error records, the
                    // second gives PROCESS_FAILURE and the third's records are never read.
                    bool FoundError = false;
                    if (marsResponse.updateOrderResponses != null && marsResponse.updateOrderResponses.Count > 0)
                    {
                        foreach (Obvifen.MMS.Entities.Order.UpdateOrderResponse updateOrderResponse in marsResponse.updateOrderResponses)
                        {
                            if (updateOrderResponse.updateOrderErrorRecords != null && updateOrderResponse.updateOrderErrorRecords.Count > 0)
                            {
                                PopulateServiceStatusResponse(marsResponse.status, updateOrderResponse.updateOrderErrorRecords);
                                FoundError = true;
                                break;
                            }
                            // ToLower lets the "False" produced by the bool-to-text conversion
                            // match; a null or empty success is skipped, not treated as failure.
                            if (!string.IsNullOrEmpty(updateOrderResponse.success) && updateOrderResponse.success.ToLower() == "false")
                            {
                                PopulateStatus(marsResponse.status, ErrorFields.PROCESS_FAILURE, null, true);
                                FoundError = true;
                                break;
                            }
                        }
                       
                    } else if (!oneFSResponse.Success)
                    {
                        // With no per-order responses, a false overall success from 1FS marks
                        // PROCESS_FAILURE.
                        PopulateStatus(marsResponse.status, ErrorFields.PROCESS_FAILURE, null, true);
                        FoundError = true;
                    }
                    // SUCCESS is written only when none of the checks above found a failure,
                    // including when 1FS returned no per-order responses and no top-level errors
                    // but reported success.
                    if (!FoundError) { PopulateStatus(marsResponse.status, ErrorFields.SUCCESS, null, true); }
                }

            }
            catch
            {
                throw;
            }

            // When oneFSResponse is null the mapping is skipped, and marsResponse is returned with
            // no status written by this method.
            return marsResponse;
        }

        /// <summary>
        /// Calls the 1FS for Update Orders
        /// </summary>
        /// <param name="_1FSrequest"></param>
        /// <returns></returns>
        private UpdateOrdersResponse InvokeOneFSServiceForUpdateOrders(UpdateOrdersRequest _1FSrequest, string methodIdentifier)
        {
            // Calls the 1FS operation chosen by methodIdentifier and returns the reply through the
            // _1FSUpdateOrdersResponse field. Failures are not rethrown: each catch marks the
            // provider event with Mode.EXCEPTION, appends a mapped error to
            // UpdateOrdersResponseHelper and logs it.
            OE1FSWebServiceClient _1FSChannel = null;

            try
            {
                // The field is reset before dispatch, so when the remote call throws or
                // methodIdentifier matches neither case, the caller gets this empty response
                // rather than a reply left over from an earlier call.
                _1FSUpdateOrdersResponse = new UpdateOrdersResponse();

                // Only "ExternalOrders" and "InventoryOrders" are handled; they differ only in the
                // remote operation and the operation name given to the provider event. Any other
                // value makes no call and creates no channel.
                switch (methodIdentifier)
                {
                    case "ExternalOrders":
                        // The provider event is initialized before the log entries and the
                        // timestamp that read providerEvent.
                        this.InitializeProviderEvent(marsEvent, "doUpdateExternalOrders", "1FS");

                        _1FSChannel = new OE1FSWebServiceClient("OE1FSWebService");

                        EventServiceHelper.MakeLogEntry("Sending UpdateOrdersRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Severity.NOTICE);
                        // StartDateTime is stamped immediately before the remote call, after
                        // channel construction and the request log entry.
                        this.providerEvent.StartDateTime = DateTime.Now;
                        _1FSUpdateOrdersResponse = _1FSChannel.doUpdateExternalOrders(_1FSrequest);
                        // UpdateProviderEvent with Mode.BACKEND runs only after the remote call
                        // returns; the catch blocks call it with Mode.EXCEPTION instead.
                        this.UpdateProviderEvent(Mode.BACKEND);
                        EventServiceHelper.MakeLogEntry("Received UpdateOrdersResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSUpdateOrdersResponse, Severity.NOTICE);
                        break;
                    case "InventoryOrders":
                        this.InitializeProviderEvent(marsEvent, "doUpdateInventoryOrders", "1FS");

                        _1FSChannel = new OE1FSWebServiceClient("OE1FSWebService");

                        EventServiceHelper.MakeLogEntry("Sending UpdateOrdersRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Severity.NOTICE);
                        this.providerEvent.StartDateTime = DateTime.Now;
                        _1FSUpdateOrdersResponse = _1FSChannel.doUpdateInventoryOrders(_1FSrequest);
                        this.UpdateProviderEvent(Mode.BACKEND);
                        EventServiceHelper.MakeLogEntry("Received UpdateOrdersResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSUpdateOrdersResponse, Severity.NOTICE);
                        break;
                }
            }
            catch (FaultException<WebServiceException> fex)
            {
                string marsError;
                this.UpdateProviderEvent(Mode.EXCEPTION);
                this.UpdateOrdersResponseHelper.AppendError(this.GetMarsStatusFromWebServiceException(fex.Detail, out marsError));
                EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, marsError, Severity.ERROR);
            }
            catch (FaultException ex)
            {
                this.UpdateProviderEvent(Mode.EXCEPTION);
                string marsError;
                WebServiceException _1FSWebServiceException;
                Exception webServiceException;

                // An untyped fault is first tried as a WebServiceException; only when that cannot
                // be built does it fall back to a generic SUBSYTEM_EXCEPTION with empty
                // parameters.
                if (this.TryBuildWebServiceExceptionObjectFromFaultException(ex, out _1FSWebServiceException, out webServiceException))
                {
                    this.UpdateOrdersResponseHelper.AppendError(this.GetMarsStatusFromWebServiceException(_1FSWebServiceException, out marsError));
                    EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, marsError, Severity.ERROR);
                }
                else
                {
                    this.UpdateOrdersResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.ERROR);
                }
            }
            catch (TimeoutException ex)
            {
                this.UpdateProviderEvent(Mode.EXCEPTION);
                // A timeout is recorded as TIMEOUT, one of the two codes
                // ProcessUpdateOrdersRequest checks to return the helper's response directly.
                this.UpdateOrdersResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.ERROR);
            }
            catch (Exception ex)
            {
                this.UpdateProviderEvent(Mode.EXCEPTION);
                // Any other exception is recorded as SUBSYTEM_EXCEPTION; like the other catches it
                // does not rethrow, so the caller learns of the failure only through the helper's
                // status.
                this.UpdateOrdersResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.ERROR);
            }
            finally
            {
                // The channel is closed, or aborted when it cannot close cleanly, and the local
                // references are cleared. The response field is still returned after this.
                ServiceClientHelper.CloseOrAbort(_1FSChannel);
                _1FSChannel = null;
                // Nulling the parameter only clears this method's copy of the reference; the
                // caller's request object is untouched.
                _1FSrequest = null;
            }

            // The response returned was already received before the finally block closed the
            // channel.
            return _1FSUpdateOrdersResponse;
        }
    }
}
