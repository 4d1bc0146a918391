/*
 * Checks incoming update, cancel, fraud-status and line-pricing order requests, and builds, sends
 * and maps an order status lookup. Each validator tests the class fields programId and clientId in
 * a fixed order, plus a MethodId access check for update and cancel. At the first failure it
 * appends one error to that operation's response helper, clears isValid and returns the helper's
 * Response. For order status, the caller builds the request with BuildOrderStatusRequest and
 * passes it to ProcessOrderStatusResponse, which resets GetOrderStatusResponseHelper.Response and
 * then calls InvokeActual1FSService. Errors from that call land in the helper's Response and are
 * read back before PopulateOrderStatusDetailResponse maps the first result.
 */
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using OneFSServices.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;

namespace OneFSServices
{
    public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl
    {
        #region Update Orders

        /// <summary>
        /// Validate UpdateOrders Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="appData"></param>
        /// <param name="isValid"></param>
        /// <returns></returns>
        private UpdateOrdersSearchResult ValidateUpdateOrdersRequest(UpdateOrdersSearchOptions request, ApplicationData appData, out bool isValid)
        {
            // isValid starts true and is cleared only by a failed check. The helper's Response is
            // returned on both paths, so callers must test isValid rather than the returned object
            // to tell success from failure.
            isValid = true;
            string methodId = string.Empty;
            // The identifiers come from class fields, not from the request argument. Checks run
            // program, then client, then method access, and each failure returns at once, so at
            // most one error is appended per call.
            if (string.IsNullOrEmpty(programId))
            {
                // The dictionary carries the values for the error's placeholders. Here the key
                // RequiredFieldName names the missing field so the message can say which
                // identifier was absent.
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("RequiredFieldName", "ProgramIdentifier");
                UpdateOrdersResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, dErrorResults);
                isValid = false;
                return UpdateOrdersResponseHelper.Response;
            }

            if (string.IsNullOrEmpty(clientId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("RequiredFieldName", "ClientIdentifier");
                UpdateOrdersResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, dErrorResults);
                isValid = false;
                return UpdateOrdersResponseHelper.Response;
            }

            // Access is granted only when the MethodId attribute is non-empty and equals an entry
            // of oneFSMethods under ordinal == comparison. For example, a MethodId of "X" is
            // denied when the list holds only "x".
            methodId = appData.GetAttributeValueByCd("MethodId");
            if (string.IsNullOrEmpty(methodId) || !oneFSMethods.Exists(element => element == methodId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                // The method value may be null or empty here; it is still added, since a
                // Dictionary accepts null values. The consumer name comes from marsEvent so the
                // access-denied message shows who called.
                dErrorResults.Add("Service", methodId);
                dErrorResults.Add("Consumer", marsEvent.ClientName);
                UpdateOrdersResponseHelper.AppendError(ErrorFields.ACCESS_DENIED, dErrorResults);
                isValid = false;
                return UpdateOrdersResponseHelper.Response;
            }
            // All checks passed: the helper's Response is handed back untouched, and isValid stays
            // true.
            return UpdateOrdersResponseHelper.Response;
        }

        #endregion Update Orders

        #region Cancel Orders
        /// <summary>
        /// Validate CancelOrders Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="appData"></param>
        /// <param name="isValid"></param>
        /// <returns></returns>
        private CancelOrdersSearchResult ValidateCancelOrdersRequest(CancelOrdersSearchOptions request, ApplicationData appData, out bool isValid)
        {
            // Same three ordered checks as the update validator, but errors go to
            // CancelOrdersResponseHelper, so each operation reports through its own helper's
            // Response.
            isValid = true;
            string methodId = string.Empty;
            if (string.IsNullOrEmpty(programId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("RequiredFieldName", "ProgramIdentifier");
                CancelOrdersResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, dErrorResults);
                isValid = false;
                return CancelOrdersResponseHelper.Response;
            }

            if (string.IsNullOrEmpty(clientId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("RequiredFieldName", "ClientIdentifier");
                CancelOrdersResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, dErrorResults);
                isValid = false;
                return CancelOrdersResponseHelper.Response;
            }

            methodId = appData.GetAttributeValueByCd("MethodId");
            // Access is allowed only when the method identifier read from app data exactly matches
            // an entry in oneFSMethods; an empty or unmatched value yields ACCESS_DENIED.
            if (string.IsNullOrEmpty(methodId) || !oneFSMethods.Exists(element => element == methodId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("Service", methodId);
                dErrorResults.Add("Consumer", marsEvent.ClientName);
                CancelOrdersResponseHelper.AppendError(ErrorFields.ACCESS_DENIED, dErrorResults);
                isValid = false;
                return CancelOrdersResponseHelper.Response;
            }
            return CancelOrdersResponseHelper.Response;
        }
        #endregion //Cancel Orders

        #region UpdatePendingFraudOrder
        /// <summary>
        ///  Validate the Update Fraud Status Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="appData"></param>
        /// <param name="isValid"></param>
        /// <returns></returns>
        private UpdatePendingFraudOrderSearchResult ValidateUpdatePendingFraudOrderRequest(UpdatePendingFraudOrderSearchOptions request, ApplicationData appData, out bool isValid)
        {
            // Only the program and client identifiers are checked for the fraud-status update;
            // there is no MethodId access check here, unlike update and cancel.
            isValid = true;
            string methodId = string.Empty;
            if (string.IsNullOrEmpty(programId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("RequiredFieldName", "ProgramIdentifier");
                UpdatePendingFraudOrderResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, dErrorResults);
                isValid = false;
                return UpdatePendingFraudOrderResponseHelper.Response;
            }

            if (string.IsNullOrEmpty(clientId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("RequiredFieldName", "ClientIdentifier");
                UpdatePendingFraudOrderResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, dErrorResults);
                isValid = false;
                return UpdatePendingFraudOrderResponseHelper.Response;
            }
            return UpdatePendingFraudOrderResponseHelper.Response;
        }
        #endregion UpdatePendingFraudOrder

        #region Get Order Line Pricing

        /// <summary>
        /// Validate GetOrderLinePricing Request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="appData"></param>
        /// <param name="isValid"></param>
        /// <returns></returns>
        private OrderLinePricingSearchResult ValidateOrderLinePricingRequest(OrderLinePricingSearchOptions request, ApplicationData appData, out bool isValid)
        {
            // Adds a null-request check after the two identifier checks. Because the checks are
            // ordered, a null request with a missing program identifier reports only the missing
            // program identifier.
            isValid = true;

            //ProgramIdentifier is required
            if (string.IsNullOrEmpty(programId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("RequiredFieldName", "ProgramIdentifier");
                GetOrderLinePricingResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, dErrorResults);
                isValid = false;
                return GetOrderLinePricingResponseHelper.Response;
            }

            // ClientIdentifier is required
            if (string.IsNullOrEmpty(clientId))
            {
                Dictionary<string, string> dErrorResults = new Dictionary<string, string>();
                dErrorResults.Add("RequiredFieldName", "ClientIdentifier");
                GetOrderLinePricingResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, dErrorResults);
                isValid = false;
                return GetOrderLinePricingResponseHelper.Response;
            }

            // Request itself is required
            if (request == null)
            {
                // INVALID_REQUEST needs no placeholder values, so an empty dictionary is passed
                // rather than null.
                GetOrderLinePricingResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, new Dictionary<string, string>());
                isValid = false;
                return GetOrderLinePricingResponseHelper.Response;
            }

            return GetOrderLinePricingResponseHelper.Response;
        }

        #endregion Get Order Line Pricing

        #region Get Order Status

        /// <summary>
        /// Builds the order status request.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="appData">The application data.</param>
        /// <returns></returns>
        private OrderStatusesRequest BuildOrderStatusRequest(OrderStatusSearchOptions request, ApplicationData appData)
        {
            OrderStatusesRequest _1FSrequest = null;
            try
            {
                _1FSrequest = new OrderStatusesRequest();
                bool validateSubClient;

                // TryParse yields false when the attribute is missing, empty or not "true"/"false"
                // (case-insensitive). So sub-client validation is off by default, and product and
                // sub-client are then sent with the request below.
                bool.TryParse(appData.GetAttributeValueByCd("ValidateSubClient"), out validateSubClient);

                // Every detail section is requested. Each boolean is paired with its ...Specified
                // flag set to true, because under the XmlSerializer convention a value whose
                // Specified flag is false is left out of the outgoing message.
                _1FSrequest.OrderStatusDetailOptions = new OrderStatusDetailOptions();
                _1FSrequest.OrderStatusDetailOptions.IncludeOrderItemCustomizations = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeOrderItemCustomizationsSpecified = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeOrderLineDetails = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeOrderLineDetailsSpecified = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeOrderLineShippingDetails = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeOrderLineShippingDetailsSpecified = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeOrderSummary = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeOrderSummarySpecified = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeParticipantIdentification = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeParticipantIdentificationSpecified = true;
                _1FSrequest.OrderStatusDetailOptions.IncludePaymentSummary = true;
                _1FSrequest.OrderStatusDetailOptions.IncludePaymentSummarySpecified = true;
                _1FSrequest.OrderStatusDetailOptions.IncludePaymentDetails = true;
                _1FSrequest.OrderStatusDetailOptions.IncludePaymentDetailsSpecified = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeReturnOrderDetails = true;
                _1FSrequest.OrderStatusDetailOptions.IncludeReturnOrderDetailsSpecified = true;
                _1FSrequest.OrderStatusDetailOptions.LookupRelatedOrderNumbers = true;
                _1FSrequest.OrderStatusDetailOptions.LookupRelatedOrderNumbersSpecified = true;

                // The class fields clientId and programId go into ClientIdentifier and
                // PartnerIdentifier. The validators require both to be non-empty for the other
                // operations.
                _1FSrequest.WebServiceRequest = new WebServiceRequest();
                _1FSrequest.WebServiceRequest.ClientIdentifier = clientId;
                _1FSrequest.WebServiceRequest.PartnerIdentifier = programId;

                // Exactly one status request is sent. ProcessOrderStatusResponse and
                // PopulateOrderStatusDetailResponse read only element [0] of the responses and
                // results, so this single entry is what they rely on.
                List<OrderStatusRequest> _1FSOrderStatusRequests = new List<OrderStatusRequest>();
                OrderStatusRequest _1FSOrderStatusRequest = new OrderStatusRequest();

                _1FSOrderStatusRequest.ClientOrderNumber = request.clientOrderNumber;
                _1FSOrderStatusRequest.ObvifenOrderNumber = request.obvifenOrderNumber;
                _1FSOrderStatusRequest.OrderStatusResultsFilterOptions = new OrderStatusResultsFilterOptions();
                // The entered-date filter spans DateTime.MinValue to DateTime.MaxValue, so no
                // order is excluded by date. ToString() formats these with the current culture.
                _1FSOrderStatusRequest.OrderStatusResultsFilterOptions.OrderEnteredDateBegin = DateTime.MinValue.ToString();
                _1FSOrderStatusRequest.OrderStatusResultsFilterOptions.OrderEnteredDateEnd = DateTime.MaxValue.ToString();
                // When validateSubClient is false, product and sub-client from app data go into
                // the request. When it is true they are left out here, and
                // ProcessOrderStatusResponse instead compares the returned values against
                // ClientAttributes.
                if (!validateSubClient)
                {
                    _1FSOrderStatusRequest.UniqueParticipantIdentifier = new UniqueParticipantIdentifier();
                    _1FSOrderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier = new UniqueClientIdentifier();
                    _1FSOrderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier.Product = appData.GetAttributeValueByCd("Product");
                    _1FSOrderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient = appData.GetAttributeValueByCd("SubClient");
                }
                _1FSOrderStatusRequests.Add(_1FSOrderStatusRequest);
                _1FSrequest.OrderStatusRequests = _1FSOrderStatusRequests.ToArray();
            }
            catch
            {
                throw;
            }

            return _1FSrequest;
        }

        /// <summary>
        /// Invokes the actual1 FS service.
        /// </summary>
        /// <param name="_1FSrequest">The 1FS request.</param>
        /// <returns></returns>
        private OrderStatusesResponse InvokeActual1FSService(OrderStatusesRequest _1FSrequest)
        {
            OE1FSWebServiceClient _1FSClient = null;
            try
            {
                // The client is created from the endpoint configuration named OE1FSWebService; the
                // finally block closes or aborts it.
                _1FSClient = new OE1FSWebServiceClient("OE1FSWebService");
                // The class field is set to an empty response before the call. If the call fails
                // and a catch below handles it, this empty object is what gets returned, and its
                // Success is then checked by ProcessOrderStatusResponse.
                _1FSOrderStatusesResponse = new OrderStatusesResponse();

                // The provider event is initialised and logged first. StartDateTime is stamped
                // just before the remote call, so the timing recorded by UpdateProviderEvent
                // covers only the call itself.
                InitializeProviderEvent(marsEvent, "getOrderStatuses", "1FS");
                EventServiceHelper.MakeLogEntry("Sending OrderStatusesRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSrequest);

                providerEvent.StartDateTime = DateTime.Now;
                _1FSOrderStatusesResponse = _1FSClient.getOrderStatuses(_1FSrequest);
                // Reached only when the call returned, so the event is closed with Default mode.
                // Each catch below closes it with ProcessingError instead.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Default);

                EventServiceHelper.MakeLogEntry("Received OrderStatusesResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSOrderStatusesResponse);
            }
            catch (FaultException<WebServiceException> _1FSFaultException)
            {
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ProcessingError);
                string responseStatusCode;

                // The typed fault must be caught before the plain FaultException it derives from.
                // Its Detail is mapped to a service status, and the mapped status code is also
                // returned through responseStatusCode for the log entry.
                GetOrderStatusResponseHelper.AppendError(GetMarsStatusFromWebServiceException(_1FSFaultException.Detail, out responseStatusCode));
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, responseStatusCode, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            catch (FaultException _1FSFaultException)
            {
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ProcessingError);
                string responseStatusCode;
                WebServiceException webServiceException = null;
                Exception ex = null;
                // For an untyped fault, an attempt is made to rebuild a WebServiceException from
                // it. On success it is mapped the same way as a typed fault; otherwise a generic
                // SUBSYTEM_EXCEPTION error is appended and the raw fault is logged.
                if (TryBuildWebServiceExceptionObjectFromFaultException(_1FSFaultException, out webServiceException, out ex))
                {
                    GetOrderStatusResponseHelper.AppendError(GetMarsStatusFromWebServiceException(webServiceException, out responseStatusCode));
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, responseStatusCode, Obvifen.MMS.Entities.Performance.Severity.Error);
                }
                else
                {
                    GetOrderStatusResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, _1FSFaultException, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
                }
            }
            catch (TimeoutException _1FSTimeOutException)
            {
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ProcessingError);
                // A timeout appends the TIMEOUT error. ProcessOrderStatusResponse treats this
                // code, like SUBSYTEM_EXCEPTION, as a reason to return the helper's Response
                // without mapping.
                GetOrderStatusResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, _1FSTimeOutException, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            catch (Exception _1fsCatchAllException)
            {
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ProcessingError);
                // Any other exception is reported as SUBSYTEM_EXCEPTION. Because it is caught
                // here, nothing propagates to the caller, which sees only the appended error.
                GetOrderStatusResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, _1fsCatchAllException, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            finally
            {
                // The finally block runs on success and after every catch, so the channel is
                // always released whether the call completed or faulted.
                ServiceClientHelper.CloseOrAbort(_1FSClient);
                _1FSClient = null;
                _1FSrequest = null;
            }
            // Returns the class field: the remote response on success, or the empty response
            // assigned before the call when the call itself failed.
            return _1FSOrderStatusesResponse;
        }

        /// <summary>
        /// Processes the order status response.
        /// </summary>
        /// <param name="_1FSrequest">The 1FS request.</param>
        /// <param name="request">The request.</param>
        /// <param name="appData">The application data.</param>
        /// <returns></returns>
        private OrderStatusSearchResult ProcessOrderStatusResponse(OrderStatusesRequest _1FSrequest, OrderStatusSearchOptions request, ApplicationData appData)
        {
            OrderStatusSearchResult response = null;
            OrderStatusesResponse _1FSOrderStatusResponse = null;
            try
            {
                response = new OrderStatusSearchResult();
                _1FSOrderStatusResponse = new OrderStatusesResponse();
                // The helper's Response is reset before the remote call, because
                // InvokeActual1FSService appends its errors there. Without the reset, a status
                // left from an earlier request could trigger the early return below.
                GetOrderStatusResponseHelper.Response = new OrderStatusSearchResult();
                _1FSOrderStatusResponse = InvokeActual1FSService(_1FSrequest);

                // A SUBSYTEM_EXCEPTION or TIMEOUT status means no usable data came back, so the
                // helper's Response is returned as is. Other statuses, such as those mapped from a
                // fault detail, fall through to the mapping below.
                if (GetOrderStatusResponseHelper.Response != null && GetOrderStatusResponseHelper.Response.status != null)
                {
                    long statusCode = GetOrderStatusResponseHelper.Response.status.StatusCode;
                    if (statusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statusCode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return GetOrderStatusResponseHelper.Response;
                    }
                }
                if (GetOrderStatusResponseHelper.Response != null)
                {
                    // The result becomes the helper's own object, so any error already appended is
                    // kept and the detail mapping writes into that same object.
                    response = GetOrderStatusResponseHelper.Response;
                }
                bool validateSubClient;
                // Mapping runs only when the remote response reports Success. When it does not,
                // only PopulateServiceStatusResponse runs on the response.
                if (_1FSOrderStatusResponse.Success)
                {
                    // Sub-client validation is read the same way as in BuildOrderStatusRequest. It
                    // applies only when it is true and ClientAttributes is present; in that case
                    // the identifiers were not sent, so they are checked against the result here.
                    bool.TryParse(appData.GetAttributeValueByCd("ValidateSubClient"), out validateSubClient);
                    var clientAttributes = appData.ClientAttributes;
                    if (clientAttributes != null && validateSubClient)
                    {
                        // The null-conditional chain yields null when any part of the participant
                        // identification is missing. A null then matches only an attribute whose
                        // Value is also null, so a missing identifier normally fails the check.
                        string subclient = _1FSOrderStatusResponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.ParticipantIdentification?.UniqueParticipantIdentifier?.UniqueClientIdentifier?.SubClient;
                        string product = _1FSOrderStatusResponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.ParticipantIdentification?.UniqueParticipantIdentifier?.UniqueClientIdentifier?.Product;

                        // Both values must match: there must be an attribute named SubClient equal
                        // to the returned sub-client and one named Product equal to the returned
                        // product. For example, with attributes SubClient=A and Product=P, a
                        // result with A and Q fails on the product.
                        if (!clientAttributes.Any(p => p.Name == "SubClient" && p.Value == subclient) || !clientAttributes.Any(p => p.Name == "Product" && p.Value == product))
                        {
                            // A mismatch replaces any existing status with code 102 and returns at
                            // once, so neither the order details nor PopulateServiceStatusResponse
                            // are applied.
                            response.status = new Obvifen.MMS.Entities.Core.ServiceStatus();
                            response.status.StatusCode = 102;
                            response.status.StatusMessage = "Please re-check the OrderStatus Request. Data Validation Failed.";
                            response.status.DetailedMessage = new Collection<string>();
                            response.status.DetailedMessage.Add(string.Format("REQUEST DATA EXCEPTION: OrderNumber {0} does not match SubClient/Product", _1FSOrderStatusResponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.ObvifenOrderNumber));
                            return response;
                        }
                    }
                    // Line details are filled first. Related order numbers are added only when the
                    // remote result carries them.
                    PopulateOrderStatusDetailResponse(response, _1FSOrderStatusResponse, appData);
                    if (_1FSOrderStatusResponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.RelatedOrderNumbers != null)
                    {
                        response.relatedOrderNumbers = new Obvifen.MMS.Entities.Order.RelatedOrderNumbers();
                        response.relatedOrderNumbers.OriginalObvifenOrderNumber = _1FSOrderStatusResponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.RelatedOrderNumbers.OriginalObvifenOrderNumber;
                        // The RMA collection is created empty before copying, so whenever
                        // relatedOrderNumbers is set its RMA list is non-null, even if the remote
                        // list was null.
                        response.relatedOrderNumbers.RMAObvifenOrderNumbers = new Collection<string>();
                        if (_1FSOrderStatusResponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers != null)
                        {
                            foreach(string rmaOrderNumber in _1FSOrderStatusResponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers)
                            {
                                response.relatedOrderNumbers.RMAObvifenOrderNumbers.Add(rmaOrderNumber);
                            }
                        }
                    }
                }
                // The service status is filled on both the success and the unsuccessful path; only
                // the early returns above skip it.
                PopulateServiceStatusResponse(response, _1FSOrderStatusResponse);
            }
            catch
            {
                throw;
            }
            finally
            {
                request = null;
                _1FSOrderStatusResponse = null;
            }
            return response;
        }
        /// <summary>
        /// Populates the order status detail response.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="_1FSresponse">The 1FS response.</param>
        /// <param name="appData">The application data.</param>
        private void PopulateOrderStatusDetailResponse(OrderStatusSearchResult response, OrderStatusesResponse _1FSresponse, ApplicationData appData)
        {
            try
            {
                // Only the first response's first result is mapped, matching the single status
                // request built by BuildOrderStatusRequest.
                response.orderStatusDetail = new Obvifen.MMS.Entities.Order.OrderStatusDetail();
                response.orderStatusDetail.clientOrderNumber = _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.ClientOrderNumber;
                // The external merchant order number and the order model have no source in the
                // remote result and are always set to empty strings.
                response.orderStatusDetail.externalMerchantOrderNumber = string.Empty;
                response.orderStatusDetail.obvifenOrderNumber = _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.ObvifenOrderNumber;
                response.orderStatusDetail.orderEnteredDate = _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.OrderEnteredDate;
                response.orderStatusDetail.orderMerchant = _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.OrderMerchant;
                response.orderStatusDetail.orderModel = string.Empty;
                response.orderStatusDetail.orderPriceTotal = _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.OrderPriceTotal == null ? null : _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.OrderPriceTotal;
                response.orderStatusDetail.orderStatus = _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.OrderStatus;
                response.orderStatusDetail.orderType = _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.OrderType;
                // Order lines are flattened across all ship-to groups in order, and groups with a
                // null line list are skipped. For example, groups holding 2, none and 3 lines give
                // 5 entries.
                response.orderStatusDetail.orderLineStatuses = new Collection<Obvifen.MMS.Entities.Order.OrderLineStatus>();
                foreach (ShipToGroupStatus _1FSShipToGroupStatus in _1FSresponse.OrderStatusResponses[0].OrderStatusResults[0].OrderStatusInfo.OrderStatusDetail.ShipToGroupStatuses)
                {
                    if (_1FSShipToGroupStatus.OrderLineStatuses == null)
                    {
                        continue;
                    }
                    foreach (OrderLineStatus _1FSOrderLineStatus in _1FSShipToGroupStatus.OrderLineStatuses)
                    {
                        Obvifen.MMS.Entities.Order.OrderLineStatus orderLineStatus = new Obvifen.MMS.Entities.Order.OrderLineStatus();
                        // The line numbers are converted with Convert.ToInt32. A value that cannot
                        // be converted throws, and the exception propagates to the caller of
                        // ProcessOrderStatusResponse.
                        orderLineStatus.obvifenOrderLineNumber = Convert.ToInt32(_1FSOrderLineStatus.ObvifenOrderLineNumber);
                        orderLineStatus.obvifenOrderLineLevelNumber = Convert.ToInt32(_1FSOrderLineStatus.ObvifenOrderLineLevelNumber);
                        orderLineStatus.clientOrderLineNumber = _1FSOrderLineStatus.ClientOrderLineNumber;
                        orderLineStatus.orderLineSummaryStatus = _1FSOrderLineStatus.OrderLineSummaryStatus;
                        orderLineStatus.catalogItemNumber = _1FSOrderLineStatus.CatalogItemNumber;
                        orderLineStatus.catalogItemDescription = _1FSOrderLineStatus.CatalogItemDescription;
                        orderLineStatus.orderLineTotalQuantity = _1FSOrderLineStatus.OrderLineTotalQuantity;
                        orderLineStatus.effectiveOrderLineTotalQuantity = _1FSOrderLineStatus.EffectiveOrderLineTotalQuantity;
                        orderLineStatus.backOrderedQuantity = _1FSOrderLineStatus.BackOrderedQuantity;
                        orderLineStatus.expectedBackorderReleaseDate = _1FSOrderLineStatus.ExpectedBackorderReleaseDate;
                        orderLineStatus.inWareHouseQuantity = _1FSOrderLineStatus.InWareHouseQuantity;
                        orderLineStatus.canceledQuantity = _1FSOrderLineStatus.CanceledQuantity;
                        orderLineStatus.orderLinePriceTotal = _1FSOrderLineStatus.OrderLinePriceTotal;
                        orderLineStatus.requestedShipMethod = _1FSOrderLineStatus.RequestedShipMethod;
                        // Rush shipping is the empty string when the line has no participant
                        // request options.
                        orderLineStatus.rushShipping = _1FSOrderLineStatus.ParticipantRequestOptions == null ? string.Empty : _1FSOrderLineStatus.ParticipantRequestOptions.RushShipping;

                        orderLineStatus.unitPriceItem = _1FSOrderLineStatus.UnitPriceItem;
                        orderLineStatus.unitPriceOther = _1FSOrderLineStatus.UnitPriceOther;
                        orderLineStatus.unitPriceShipping = _1FSOrderLineStatus.UnitPriceShipping;
                        orderLineStatus.unitPriceTax = _1FSOrderLineStatus.UnitPriceTax;
                        orderLineStatus.unitPriceTotal = _1FSOrderLineStatus.UnitPriceTotal;
                        orderLineStatus.returnQuantity = _1FSOrderLineStatus.ReturnQuantity;
                        orderLineStatus.returnReceivedQuantity = _1FSOrderLineStatus.ReturnRecievedQuantity;

                        //address
                        Obvifen.MMS.Entities.Participant.Address address = new Obvifen.MMS.Entities.Participant.Address();
                        // The address comes from the first address of the group's
                        // ShipToInformation. Each line in a group gets its own Address object
                        // carrying the same values, with the type fixed as Shipping.
                        address.addressLine1 = _1FSShipToGroupStatus.ShipToInformation.Addresses[0].AddressLine1;
                        address.addressLine2 = _1FSShipToGroupStatus.ShipToInformation.Addresses[0].AddressLine2;
                        address.addressNickName = _1FSShipToGroupStatus.ShipToInformation.Addresses[0].AddressNickname;
                        address.city = _1FSShipToGroupStatus.ShipToInformation.Addresses[0].City;
                        address.companyName = _1FSShipToGroupStatus.ShipToInformation.Addresses[0].CompanyName;
                        address.countryCode = _1FSShipToGroupStatus.ShipToInformation.Addresses[0].CountryCode;
                        address.postalCode = _1FSShipToGroupStatus.ShipToInformation.Addresses[0].PostalCode;
                        address.stateProvince = _1FSShipToGroupStatus.ShipToInformation.Addresses[0].StateProvince;
                        address.addressType = "Shipping";

                        //contact name
                        Obvifen.MMS.Entities.Participant.ContactName contactName = new Obvifen.MMS.Entities.Participant.ContactName();
                        contactName.firstName = _1FSShipToGroupStatus.ShipToInformation.FirstName;
                        contactName.lastName = _1FSShipToGroupStatus.ShipToInformation.LastName;
                        contactName.middleInitial = _1FSShipToGroupStatus.ShipToInformation.MiddleInitial;

                        //individual contact information
                        Obvifen.MMS.Entities.Participant.ParticipantDemographics participantDemographics = new Obvifen.MMS.Entities.Participant.ParticipantDemographics();

                        // A new IndividualInformation is created per line, so lines never share
                        // ship-to objects even when they come from the same group.
                        orderLineStatus.shipToInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
                        participantDemographics.addresses = new Collection<Obvifen.MMS.Entities.Participant.Address>();
                        participantDemographics.addresses.Add(address); ;

                        //Contact Number
                        if (_1FSShipToGroupStatus.ShipToInformation.ContactInformation != null)
                        {
                            participantDemographics.contactNumbers = new Collection<Obvifen.MMS.Entities.Participant.ContactNumber>();
                            if (!string.IsNullOrWhiteSpace(_1FSShipToGroupStatus.ShipToInformation.ContactInformation.PhoneNumberDay))
                            {
                                participantDemographics.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber()
                                {
                                    phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Phone,
                                    phoneNumber = _1FSShipToGroupStatus.ShipToInformation.ContactInformation.PhoneNumberDay,
                                });
                            }
                            // A Cell entry with an empty number is always added whenever contact
                            // information exists. Entries follow the order day phone, cell, night
                            // phone as Work, then fax, so day and fax present give Phone, Cell,
                            // Fax.
                            participantDemographics.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber()
                            {
                                phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Cell,
                                phoneNumber = string.Empty
                            });
                            if (!string.IsNullOrWhiteSpace(_1FSShipToGroupStatus.ShipToInformation.ContactInformation.PhoneNumberNight))
                            {
                                participantDemographics.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber()
                                {
                                    phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Work,
                                    phoneNumber = _1FSShipToGroupStatus.ShipToInformation.ContactInformation.PhoneNumberNight,
                                });
                            }
                            participantDemographics.emailAddress = _1FSShipToGroupStatus.ShipToInformation.ContactInformation.EmailAddress;
                            if (!string.IsNullOrWhiteSpace(_1FSShipToGroupStatus.ShipToInformation.ContactInformation.PhoneNumberFax))
                            {
                                participantDemographics.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber()
                                {
                                    phoneType = Obvifen.MMS.Entities.Participant.PhoneType.Fax,
                                    phoneNumber = _1FSShipToGroupStatus.ShipToInformation.ContactInformation.PhoneNumberFax,
                                });
                            }
                        }

                        // The demographics are attached first, and the contact name is then set on
                        // that same object through the new reference.
                        orderLineStatus.shipToInformation.contactInformation = participantDemographics;
                        orderLineStatus.shipToInformation.contactInformation.contactName = contactName;

                        //OrderItemShippingInfo
                        orderLineStatus.orderItemShippingInfo = new Collection<Obvifen.MMS.Entities.Order.OrderItemShippingInfo>();
                        // Only the first shipping-info entry is mapped, even when several are
                        // present, so the collection ends with zero or one element.
                        if (_1FSOrderLineStatus.OrderItemShippingInfos != null)
                        {
                            Obvifen.MMS.Entities.Order.OrderItemShippingInfo orderingItemShippingInfo = new Obvifen.MMS.Entities.Order.OrderItemShippingInfo()
                            {
                                actualQuantityShipped = _1FSOrderLineStatus.OrderItemShippingInfos[0].ActualQuantityShipped,
                                serialNumber = _1FSOrderLineStatus.OrderItemShippingInfos[0].SerialNumber,
                                shippedDate = _1FSOrderLineStatus.OrderItemShippingInfos[0].ShippedDate,
                                shippingMethod = _1FSOrderLineStatus.OrderItemShippingInfos[0].ShippingMethod,
                                trackingNumber = _1FSOrderLineStatus.OrderItemShippingInfos[0].TrackingNumber
                            };

                            // A non-blank tracking URL from the response is used as given.
                            // Otherwise an app data attribute keyed by the shipping method name is
                            // used as a prefix; for example, a prefix "T?n=" and tracking number
                            // "123" give "T?n=123".
                            if (!string.IsNullOrWhiteSpace(_1FSOrderLineStatus.OrderItemShippingInfos[0].TrackingUrl))
                            {
                                orderingItemShippingInfo.trackingUrl = _1FSOrderLineStatus.OrderItemShippingInfos[0].TrackingUrl;
                            }
                            else
                            {
                                string url = appData.GetAttributeValueByCd(orderingItemShippingInfo.shippingMethod);
                                // No URL is built when either the prefix attribute or the tracking
                                // number is missing, so trackingUrl stays unset.
                                if (!string.IsNullOrEmpty(url) && !string.IsNullOrEmpty(orderingItemShippingInfo.trackingNumber))
                                {
                                    orderingItemShippingInfo.trackingUrl = url + orderingItemShippingInfo.trackingNumber;
                                }
                            }
                            orderLineStatus.orderItemShippingInfo.Add(orderingItemShippingInfo);
                        }

                        //ReturnOrderItemDetail
                        if (_1FSOrderLineStatus.ReturnOrderItemDetail != null)
                        {
                            // Original line references are copied only for lines that carry return
                            // details; other lines leave returnOrderItemDetail unset.
                            Obvifen.MMS.Entities.Order.ReturnOrderItemDetail returnOrderItemDetail = new Obvifen.MMS.Entities.Order.ReturnOrderItemDetail();
                            returnOrderItemDetail.originalObvifenLineLevelNumber = _1FSOrderLineStatus.ReturnOrderItemDetail.OriginalObvifenLineLevelNumber;
                            returnOrderItemDetail.originalClientOrderLineNumber = _1FSOrderLineStatus.ReturnOrderItemDetail.OriginalClientOrderLineNumber;
                            returnOrderItemDetail.originalObvifenLineNumber = _1FSOrderLineStatus.ReturnOrderItemDetail.OriginalObvifenLineNumber;
                            orderLineStatus.returnOrderItemDetail = returnOrderItemDetail;
                        }

                        // Each mapped line is appended in the same order as the remote group and
                        // line order.
                        response.orderStatusDetail.orderLineStatuses.Add(orderLineStatus);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        #endregion Get Order Status
    }
}
