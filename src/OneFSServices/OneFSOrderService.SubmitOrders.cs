/*
 * Converts internal order entities into the generated order-service request types, and converts
 * the submit-orders reply back into internal result entities. Each request builder fills a
 * destination object the caller has already created from a source entity. Nested collections are
 * gathered into a List and stored with ToArray. ProcessSubmitOrdersRequest reads settings from
 * appData, initializes the shared SubmitOrdersResponseHelper with the request, and calls
 * InvokeOneFSServiceForSubmitOrders. It then maps error records, per-order entries and the overall
 * status into the helper's Response object, which is also what it returns. Every method catches
 * and rethrows with a bare throw, so exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using OE1FSUniversalOrderService;
using Obvifen.MMS.Entities;
using Obvifen.MMS.Entities.Order;
using MarsFramework;
using MarsFramework.Interfaces;
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.Billing;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Common;
using System.Xml.Serialization;
using OneFSServices.Utilities;

namespace OneFSServices
{
    public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl, IDisposable
    {
        /// <summary>
        /// Copies one order line into the request item and always attaches a new OrderItemOptions,
        /// even when no option gets set. Both arguments must be non-null. Customizations named
        /// LETTERCODE or SIGNATUREREQUIRED are moved into the options and are not forwarded as item
        /// customizations. Every other customization is forwarded in its original order. Price data
        /// and its billable components are copied only when the source has them.
        /// </summary>
        private void BuildBaseOrderItemField(
                     OE1FSUniversalOrderService.BaseOrderItem baseOrderItem, Obvifen.MMS.Entities.Order.BaseOrderItem boi)
        {
            try
            {
                OE1FSUniversalOrderService.OrderItemOptions orderItemOptions = new OE1FSUniversalOrderService.OrderItemOptions();
                baseOrderItem.OrderItemOptions = orderItemOptions;
                baseOrderItem.ClientOrderItemLineNumber = boi.clientOrderItemLineNumber;
                baseOrderItem.ObvifenCatalogItemNumber = boi.obvifenCatalogItemNumber;
                baseOrderItem.ObvifenSourceCode = boi.obvifenSourceCode;
                baseOrderItem.Quantity = boi.quantity;
                baseOrderItem.ShippingMethod = boi.shippingMethod;
                // The instance-level letterCode is the default for every item built while it is
                // set. A LETTERCODE customization in the loop below runs later, so it overrides
                // this default for that item.
                if (this.letterCode != string.Empty)
                {
                    orderItemOptions.LetterCode = this.letterCode;
                }
                if (boi.itemCustomizations != null)
                {
                    List<OE1FSUniversalOrderService.NameValueParameter> nameValueParamList = new List<OE1FSUniversalOrderService.NameValueParameter>();
                    foreach (Obvifen.MMS.Entities.Common.NameValueParameter nvp in boi.itemCustomizations)
                    {
                        // The name is upper-cased before comparing, so "letterCode" and
                        // "LetterCode" both match. Each parameterName must therefore be non-null.
                        // If several LETTERCODE entries appear, the last one wins.
                        if (nvp.parameterName.ToUpper() == "LETTERCODE")
                        {
                            orderItemOptions.LetterCode = nvp.parameterValue.ToString();
                        }
                        else if (nvp.parameterName.ToUpper() == "SIGNATUREREQUIRED")
                        {
                            // Each SIGNATUREREQUIRED entry replaces ShippingOptions with a new
                            // object. Only the last such entry survives, and it is the only
                            // shipping option set here.
                            orderItemOptions.ShippingOptions = new OE1FSUniversalOrderService.ShippingOptions();
                            orderItemOptions.ShippingOptions.SignatureRequired = nvp.parameterValue.ToString();
                        }
                        else
                        {
                            OE1FSUniversalOrderService.NameValueParameter nameValueParameter = new OE1FSUniversalOrderService.NameValueParameter();
                            BuildNameValueParameterFieldForRequest(nameValueParameter, nvp);
                            nameValueParamList.Add(nameValueParameter);
                        }
                    }
                    // The array is assigned whenever the source list exists. If the only
                    // customizations were LETTERCODE and SIGNATUREREQUIRED, the request carries an
                    // empty array rather than none.
                    baseOrderItem.ItemCustomizations = nameValueParamList.ToArray();
                    nameValueParamList = null;
                }

                if (boi.itemPriceData != null)
                {
                    // ItemPriceData is created only when the source has price data. Its components
                    // keep their source order, one request component per source component.
                    baseOrderItem.ItemPriceData = new OE1FSUniversalOrderService.ItemPriceData();
                    baseOrderItem.ItemPriceData.DollarsPerPointConversionRate = boi.itemPriceData.dollarsPerPointConversionRate;
                    if (boi.itemPriceData.billableComponents != null)
                    {
                        List<OE1FSUniversalOrderService.BillableComponent> billableList = new List<OE1FSUniversalOrderService.BillableComponent>();
                        foreach (Obvifen.MMS.Entities.Billing.BillableComponent bc in boi.itemPriceData.billableComponents)
                        {
                            OE1FSUniversalOrderService.BillableComponent billableComponent = new OE1FSUniversalOrderService.BillableComponent();
                            BuildBillableComponentsFieldForRequest(billableComponent, bc);
                            billableList.Add(billableComponent);
                        }
                        baseOrderItem.ItemPriceData.BillableComponents = billableList.ToArray();
                        billableList = null;
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Fills name, contact details, phone numbers and addresses from the participant's
        /// contactInformation. If contactInformation is null, nothing is set on the destination.
        /// The name is copied only when contactName is also present.
        /// </summary>
        private void BuildParticipantInformationFieldForRequest(OE1FSUniversalOrderService.IndividualInformation individualInformation, Obvifen.MMS.Entities.Participant.IndividualInformation participantInformation)
        {
            try
            {
                if (participantInformation.contactInformation != null && participantInformation.contactInformation.contactName != null)
                {
                    individualInformation.FirstName = participantInformation.contactInformation.contactName.firstName;
                    individualInformation.LastName = participantInformation.contactInformation.contactName.lastName;
                    individualInformation.MiddleInitial = participantInformation.contactInformation.contactName.middleInitial;
                }
                if (participantInformation.contactInformation != null)
                {
                    // A contact-information object is attached whenever contactInformation exists,
                    // even if it holds no phone numbers. The email address is copied
                    // unconditionally.
                    OE1FSUniversalOrderService.IndividualContactInformation individualContactInformation = new OE1FSUniversalOrderService.IndividualContactInformation();
                    individualContactInformation.EmailAddress = participantInformation.contactInformation.emailAddress;
                    if (participantInformation.contactInformation.contactNumbers != null && participantInformation.contactInformation.contactNumbers.Count > 0)
                    {
                        // The day phone is chosen by type priority: Personal, Primary, other,
                        // Work, Business, Home. A type only counts if its first entry has a
                        // non-empty number, because FirstOrDefault never looks at a second entry
                        // of the same type. Example: Personal has an empty number, and Work
                        // "555-1" and Home "555-2" are present. Personal yields empty, Primary and
                        // other are absent, so Work supplies "555-1".
                        if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Personal))
                        {
                            individualContactInformation.PhoneNumberDay = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Personal)).phoneNumber;
                        }
                        if (string.IsNullOrEmpty(individualContactInformation.PhoneNumberDay))
                        {
                            if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Primary))
                            {
                                individualContactInformation.PhoneNumberDay = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Primary)).phoneNumber;
                            }
                            if (string.IsNullOrEmpty(individualContactInformation.PhoneNumberDay))
                            {
                                if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.other))
                                {
                                    individualContactInformation.PhoneNumberDay = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.other)).phoneNumber;
                                }
                                if (string.IsNullOrEmpty(individualContactInformation.PhoneNumberDay))
                                {
                                    if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Work))
                                    {
                                        individualContactInformation.PhoneNumberDay = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Work)).phoneNumber;
                                    }
                                    if (string.IsNullOrEmpty(individualContactInformation.PhoneNumberDay))
                                    {
                                        if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Business))
                                        {
                                            individualContactInformation.PhoneNumberDay = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Business)).phoneNumber;
                                        }
                                        if (string.IsNullOrEmpty(individualContactInformation.PhoneNumberDay))
                                        {
                                            if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Home))
                                            {
                                                individualContactInformation.PhoneNumberDay = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Home)).phoneNumber;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The night phone uses a different priority: Business, Primary, Home,
                        // Work. Personal and other are never used for night. A single number can
                        // fill both slots. Example: with only a Primary entry, day and night both
                        // get that number.
                        if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Business))
                        {
                            individualContactInformation.PhoneNumberNight = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Business)).phoneNumber;
                        }
                        if (string.IsNullOrEmpty(individualContactInformation.PhoneNumberNight))
                        {
                            if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Primary))
                            {
                                individualContactInformation.PhoneNumberNight = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Primary)).phoneNumber;
                            }
                            if (string.IsNullOrEmpty(individualContactInformation.PhoneNumberNight))
                            {
                                if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Home))
                                {
                                    individualContactInformation.PhoneNumberNight = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Home)).phoneNumber;
                                }
                                if (string.IsNullOrEmpty(individualContactInformation.PhoneNumberNight))
                                {
                                    if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Work))
                                    {
                                        individualContactInformation.PhoneNumberNight = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Work)).phoneNumber;
                                    }
                                }
                            }
                        }

                        // The fax number comes only from the first Fax entry and has no fallback
                        // type. Fax entries are never used for the day or night phone.
                        if (participantInformation.contactInformation.contactNumbers.Any(cn => cn.phoneType == PhoneType.Fax))
                        {
                            individualContactInformation.PhoneNumberFax = (participantInformation.contactInformation.contactNumbers.FirstOrDefault(cn => cn.phoneType == PhoneType.Fax)).phoneNumber;
                        }
                    }

                    individualInformation.ContactInformation = individualContactInformation;
                }
                // Addresses are mapped one to one in source order. An empty source list produces
                // an empty array, not a null.
                if (participantInformation.contactInformation != null && participantInformation.contactInformation.addresses != null)
                {
                    List<OE1FSUniversalOrderService.IndividualAddress> individualAddressList = new List<OE1FSUniversalOrderService.IndividualAddress>();
                    foreach (Obvifen.MMS.Entities.Participant.Address add in participantInformation.contactInformation.addresses)
                    {
                        OE1FSUniversalOrderService.IndividualAddress individualAddress = new OE1FSUniversalOrderService.IndividualAddress();
                        individualAddress.AddressLine1 = add.addressLine1;
                        individualAddress.AddressLine2 = add.addressLine2;
                        individualAddress.AddressNickname = add.addressNickName;
                        individualAddress.CompanyName = add.companyName;
                        individualAddress.AddressType = add.addressType;
                        individualAddress.City = add.city;
                        individualAddress.StateProvince = add.stateProvince;
                        individualAddress.CountryCode = add.countryCode;
                        individualAddress.PostalCode = add.postalCode;
                        individualAddressList.Add(individualAddress);
                    }
                    individualInformation.Addresses = individualAddressList.ToArray();
                    individualAddressList = null;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies the account, external account and participant IDs, maps each custom parameter
        /// through BuildCustomParameterFieldForRequest, and attaches a client identifier. The
        /// client identifier (product and subClient) is built only when the source has one, so a
        /// missing one stays null in the request.
        /// </summary>
        private void BuildUniqueParticipantIdentifierFieldForRequest(OE1FSUniversalOrderService.UniqueParticipantIdentifier uniqueParticipantIdentifier, Obvifen.MMS.Entities.Order.UniqueParticipantIdentifier upd)
        {
            try
            {
                uniqueParticipantIdentifier.AccountID = upd.accountID;
                uniqueParticipantIdentifier.ExternalAccountId = upd.externalAccountID;
                uniqueParticipantIdentifier.ParticipantID = upd.participantID;
                if (upd.participantCustomParameters != null)
                {
                    List<OE1FSUniversalOrderService.CustomParameter> customParamList = new List<OE1FSUniversalOrderService.CustomParameter>();
                    foreach (Obvifen.MMS.Entities.Common.CustomParameter cp in upd.participantCustomParameters)
                    {
                        OE1FSUniversalOrderService.CustomParameter customParameter = new OE1FSUniversalOrderService.CustomParameter();
                        BuildCustomParameterFieldForRequest(customParameter, cp);
                        customParamList.Add(customParameter);
                    }
                    uniqueParticipantIdentifier.ParticipantCustomParameters = customParamList.ToArray();
                    customParamList = null;
                }
                if (upd.uniqueClientIdentifier != null)
                {
                    OE1FSUniversalOrderService.UniqueClientIdentifier uniqueClientIdentifier = new OE1FSUniversalOrderService.UniqueClientIdentifier();
                    uniqueClientIdentifier.Product = upd.uniqueClientIdentifier.product;
                    uniqueClientIdentifier.SubClient = upd.uniqueClientIdentifier.subClient;
                    uniqueParticipantIdentifier.UniqueClientIdentifier = uniqueClientIdentifier;
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Copies all ten custom-parameter fields. Name and value are read through the
        /// NameValueParameter view of cp; the remaining fields come from cp directly.
        /// </summary>
        private void BuildCustomParameterFieldForRequest(OE1FSUniversalOrderService.CustomParameter customParameter, Obvifen.MMS.Entities.Common.CustomParameter cp)
        {
            try
            {
                customParameter.ParameterGroup = cp.parameterGroup;
                customParameter.ParameterCategory = cp.parameterCategory;
                customParameter.ParameterType = cp.parameterType;
                customParameter.ParameterName = ((Obvifen.MMS.Entities.Common.NameValueParameter)cp).parameterName;
                customParameter.ParameterValue = ((Obvifen.MMS.Entities.Common.NameValueParameter)cp).parameterValue;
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
        /// Copies the four billable-component fields as they are. Called once per component while
        /// building item price data.
        /// </summary>
        private void BuildBillableComponentsFieldForRequest(OE1FSUniversalOrderService.BillableComponent billableComponent, Obvifen.MMS.Entities.Billing.BillableComponent bc)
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
        /// Copies only the name and value. Used for customizations that BuildBaseOrderItemField
        /// does not lift into item options.
        /// </summary>
        private void BuildNameValueParameterFieldForRequest(OE1FSUniversalOrderService.NameValueParameter nameValueParameter, Obvifen.MMS.Entities.Common.NameValueParameter nvp)
        {
            try
            {
                nameValueParameter.ParameterName = nvp.parameterName;
                nameValueParameter.ParameterValue = nvp.parameterValue;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Sends the prepared request and maps the reply into the result entity. Subsystem
        /// exceptions and timeouts return early. Otherwise the method copies success flags and
        /// error records, builds one result per order entry, and chooses the final status. It can
        /// override that status with success unless a configured fraud rejection applies.
        /// </summary>
        private Obvifen.MMS.Entities.Order.SubmitOrdersSearchResult ProcessSubmitOrdersRequest(Obvifen.MMS.Entities.Order.SubmitOrdersSearchOptions request,
                        OE1FSUniversalOrderService.SubmitOrdersRequest _1FSrequest, ApplicationData appData)
        {
            Obvifen.MMS.Entities.Order.SubmitOrdersSearchResult searchResponse = null;
            OE1FSUniversalOrderService.SubmitOrdersResponse _1FSResponse = null;
            string methodIdentifier;
            bool failFraudOrder;
            bool RejectStatusError = false;

            try
            {
                searchResponse = new Obvifen.MMS.Entities.Order.SubmitOrdersSearchResult();
                _1FSResponse = new OE1FSUniversalOrderService.SubmitOrdersResponse();
                // MethodId is read from the application data and passed to the service invocation.
                methodIdentifier = appData.GetAttributeValueByCd("MethodId");
                // TryParse leaves failFraudOrder false when the attribute is missing or not a
                // boolean. In that case fraud rejections do not stop the success override further
                // down. Only a value parsing as true, such as "True" or "true", enables it.
                bool.TryParse(appData.GetAttributeValueByCd("FraudStatusReject_FailOrder"), out failFraudOrder);
                // The helper is initialized from the request before the call. Its Response is
                // examined right after the call to detect a subsystem exception or timeout.
                this.SubmitOrdersResponseHelper.Initialize(request);
                _1FSResponse = InvokeOneFSServiceForSubmitOrders(_1FSrequest, methodIdentifier);
                // Both Response and its status are null-checked before StatusCode is read.
                if (this.SubmitOrdersResponseHelper.Response != null && this.SubmitOrdersResponseHelper.Response.status != null)
                {
                    long statuscode = this.SubmitOrdersResponseHelper.Response.status.StatusCode;
                    // Subsystem exceptions and timeouts return the helper's response as the call
                    // left it, before any reply mapping, so the caller sees that status code
                    // unchanged.
                    if (statuscode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statuscode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return this.SubmitOrdersResponseHelper.Response;
                    }
                }
                // The helper is initialized a second time, and its Response becomes the object the
                // reply is mapped into. That object is the one returned, so the helper and the
                // caller share it. If Response is null, the result constructed at the start is
                // used instead.
                if (this.SubmitOrdersResponseHelper.Response != null)
                {
                    this.SubmitOrdersResponseHelper.Initialize(request);
                    searchResponse = this.SubmitOrdersResponseHelper.Response;
                }
                // With no reply object, the result is returned without any mapping or status
                // change.
                if (_1FSResponse != null)
                {
                    searchResponse.success = _1FSResponse.Success;
                    searchResponse.serverError = _1FSResponse.ServerError;
                    // Top-level error records are mapped in order. A record whose ObjectIdentifier
                    // is exactly "FRAUD_STATUS" and whose ErrorPrefix is exactly "REJECT" marks a
                    // fraud rejection. Both comparisons are case-sensitive.
                    if (_1FSResponse.SubmitOrdersErrorRecords != null && _1FSResponse.SubmitOrdersErrorRecords.Length > 0)
                    {
                        searchResponse.submitOrdersErrorRecords = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Core.ErrorRecord>();
                        foreach (OE1FSUniversalOrderService.ErrorRecord errorRecord in _1FSResponse.SubmitOrdersErrorRecords)
                        {
                            Obvifen.MMS.Entities.Core.ErrorRecord errorRecordResponse = new Obvifen.MMS.Entities.Core.ErrorRecord();
                            BuildErrorRecordField(errorRecordResponse, errorRecord);
                            if (errorRecord.ObjectIdentifier == "FRAUD_STATUS" && errorRecord.ErrorPrefix == "REJECT")
                            {
                                RejectStatusError = true;
                            }
                            searchResponse.submitOrdersErrorRecords.Add(errorRecordResponse);
                        }
                    }
                    if (_1FSResponse.OrderEntryResponses != null && _1FSResponse.OrderEntryResponses.Length > 0)
                    {
                        searchResponse.orderEntryResponses = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.OrderEntryResponse>();
                        foreach (OE1FSUniversalOrderService.OrderEntryResponse orderEntryResponse in _1FSResponse.OrderEntryResponses)
                        {
                            Obvifen.MMS.Entities.Order.OrderEntryResponse orderEntryResponseObject = new Obvifen.MMS.Entities.Order.OrderEntryResponse();
                            // Success is a boolean in the reply and is stored as its string form,
                            // "True" or "False".
                            orderEntryResponseObject.serverError = orderEntryResponse.ServerError.ToString();
                            orderEntryResponseObject.success = orderEntryResponse.Success.ToString();
                            if (orderEntryResponse.OrderEntryErrorRecords != null && orderEntryResponse.OrderEntryErrorRecords.Length > 0)
                            {
                                orderEntryResponseObject.orderEntryErrorRecords = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Core.ErrorRecord>();
                                foreach (OE1FSUniversalOrderService.ErrorRecord errorRecord in orderEntryResponse.OrderEntryErrorRecords)
                                {
                                    Obvifen.MMS.Entities.Core.ErrorRecord errorRecordObject = new Obvifen.MMS.Entities.Core.ErrorRecord();
                                    BuildErrorRecordField(errorRecordObject, errorRecord);
                                    // Fraud rejections are detected per order entry as well, using
                                    // the same exact match as for top-level records.
                                    if (errorRecord.ObjectIdentifier == "FRAUD_STATUS" && errorRecord.ErrorPrefix == "REJECT")
                                    {
                                        RejectStatusError = true;
                                    }
                                    orderEntryResponseObject.orderEntryErrorRecords.Add(errorRecordObject);
                                }
                                // Any order entry that carries error records sets the overall
                                // status code to 103. The status-selection step below can still
                                // replace this status object.
                                searchResponse.status.StatusCode = 103;
                            }
                            // Order and client numbers, plus the committed and exists flags, are
                            // copied only for successful orders or orders that already exist. A
                            // failed new order leaves them at their defaults.
                            if (orderEntryResponse.Success || orderEntryResponse.OrderExists == true)
                            {
                                orderEntryResponseObject.obvifenOrderNumber = orderEntryResponse.ObvifenOrderNumber;
                                orderEntryResponseObject.clientOrderNumber = orderEntryResponse.ClientOrderNumber;
                                orderEntryResponseObject.orderCommited = orderEntryResponse.OrderCommited;
                                orderEntryResponseObject.orderExists = orderEntryResponse.OrderExists;
                            }

                            // An error summary and a status info object are always attached, so
                            // each order result has non-null objects even when the reply omits
                            // them.
                            orderEntryResponseObject.orderErrorSummary = new Obvifen.MMS.Entities.Order.OrderErrorSummary();
                            if (orderEntryResponse.OrderErrorSummary != null)
                            {
                                BuildOrderErrorSummaryField(orderEntryResponseObject.orderErrorSummary, orderEntryResponse.OrderErrorSummary);
                            }
                            orderEntryResponseObject.orderStatusInfo = new Obvifen.MMS.Entities.Order.OrderStatusInfo();
                            if (orderEntryResponse.OrderStatusInfo != null)
                            {
                                BuildOrderStatusInfoField(orderEntryResponseObject.orderStatusInfo, orderEntryResponse.OrderStatusInfo);
                            }
                            searchResponse.orderEntryResponses.Add(orderEntryResponseObject);
                        }
                    }
                    // Status selection works in two ways. If there are top-level errors and no
                    // order entries, those errors build the status. If order entries exist, each
                    // entry with errors replaces the status in turn, so the last such entry
                    // decides it. Example: entries 1 and 3 have errors, so the status comes from
                    // entry 3. Top-level errors are not used for status when order entries exist.
                    if (searchResponse.submitOrdersErrorRecords != null && searchResponse.submitOrdersErrorRecords.Count > 0 && searchResponse.orderEntryResponses == null)
                    {
                        searchResponse.status = new Obvifen.MMS.Entities.Core.ServiceStatus();
                        PopulateServiceStatusResponse(searchResponse.status, searchResponse.submitOrdersErrorRecords);
                    }
                    else if (searchResponse.orderEntryResponses != null && searchResponse.orderEntryResponses.Count > 0)
                    {
                        foreach (Obvifen.MMS.Entities.Order.OrderEntryResponse orderEntryResponse in searchResponse.orderEntryResponses)
                        {
                            if (orderEntryResponse.orderEntryErrorRecords != null && orderEntryResponse.orderEntryErrorRecords.Count > 0)
                            {
                                searchResponse.status = new Obvifen.MMS.Entities.Core.ServiceStatus();
                                PopulateServiceStatusResponse(searchResponse.status, orderEntryResponse.orderEntryErrorRecords);
                            }
                        }
                    }
                    // When the reply reports Success and the status code is non-zero, the status
                    // is reset to SUCCESS with the flag false. Fraud rejection blocks this only
                    // when failFraudOrder is true. Example: with the setting true and a REJECT
                    // record present, a 103 status is kept. With the setting false, the same reply
                    // is reported as success.
                    if (!(failFraudOrder && RejectStatusError) && searchResponse.status.StatusCode != 0 && _1FSResponse.Success == true)
                    {
                        PopulateStatus(searchResponse.status, ErrorFields.SUCCESS, null, false);
                    }
                    // A status still at code 0 is filled as SUCCESS with the flag true.
                    if (searchResponse.status.StatusCode == 0)
                    {
                        PopulateStatus(searchResponse.status, ErrorFields.SUCCESS, null, true);
                    }
                }
            }
            catch
            {
                throw;
            }
            // When the helper's Response was used, the returned object is that same instance.
            return searchResponse;
        }
    }
}
