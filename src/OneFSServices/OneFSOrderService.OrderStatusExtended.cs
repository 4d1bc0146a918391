/*
 * Builds a 1FS getOrderStatusesExtended request for one order, sends it, and turns the reply into
 * an OrderStatusExtendedSearchResult. ProcessOrderStatusExtendedResponse drives the flow. It
 * resets GetOrderStatusExtendedResponseHelper.Response and calls
 * InvokeOneFSServiceForGetOrderStatusesExtended, which records call failures in that shared
 * Response instead of throwing; it then reads the Response back to decide whether to stop early.
 * When the call succeeded, it may check the order's SubClient and Product against client
 * attributes, then fills details and related order numbers and maps error records or success flags
 * to a status. The ValidateSubClient attribute steers both how the request identifies the
 * participant and whether the reply is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using MarsFramework;
using MarsFramework.Interfaces;
using MarsFramework.Helpers;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Order;
using System.Collections.ObjectModel;
using MarsFramework.Entities;
using OneFSServices.Utilities;
using Obvifen.MMS.Entities.Performance.Interfaces;

namespace OneFSServices
{
    public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl
    {
        #region Helper Methods

        /// <summary>
        /// Starts by replacing response.status with a fresh ServiceStatus, so any status set
        /// earlier is lost. Error mapping starts only when the top-level OrderStatusesErrorRecords
        /// is non-empty. Per-order error records without top-level ones fall through to the
        /// Success/ServerError check.
        /// </summary>
        private void PopulateServiceStatusResponse(OrderStatusSearchResult response, OrderStatusesResponse _1FSresponse)
        {
            try
            {
                response.status = new ServiceStatus();

                if (_1FSresponse.OrderStatusesErrorRecords != null && _1FSresponse.OrderStatusesErrorRecords.Length > 0)
                {
                    ErrorCodeMap map;
                    bool caughtError = false;
                    // PopulateErrorCodeObject fills the map before it is used. A map with no
                    // matching entry leads to the 102 fallback below.
                    map = new ErrorCodeMap();
                    this.PopulateErrorCodeObject(map);

                    // Only the first record of the first per-order response is examined. Further
                    // responses or records never affect the status.
                    if (_1FSresponse.OrderStatusResponses != null && _1FSresponse.OrderStatusResponses.Length > 0 && _1FSresponse.OrderStatusResponses[0].OrderStatusErrorRecords != null && _1FSresponse.OrderStatusResponses[0].OrderStatusErrorRecords.Length > 0)
                    {

                        foreach (var mapping in map.ErrCdMappings)
                        {
                            // The lookup key is ErrorPrefix followed directly by ErrorNumber as
                            // text. For example, prefix "ORD" and number 17 give "ORD17", which
                            // must equal a listed code exactly. The first mapping that contains
                            // the key wins.
                            if (mapping.OneFSErrorCodes.Any(e => e.Equals(_1FSresponse.OrderStatusResponses[0].OrderStatusErrorRecords[0].ErrorPrefix + _1FSresponse.OrderStatusResponses[0].OrderStatusErrorRecords[0].ErrorNumber)))
                            {
                                // A MarsStatusCode that does not parse as a long, such as "abc" or
                                // null, yields status code 0 instead of an exception.
                                response.status.StatusCode = Int64.TryParse(mapping.MarsStatusCode, out long statusCode) ? statusCode : 0;
                                response.status.StatusMessage = mapping.MarsStatusMessage;
                                caughtError = true;
                                break;
                            }
                        }

                        // The detail line is added whether or not a mapping matched, so a 102
                        // fallback still carries the raw number, description and text, separated
                        // by "|".
                        response.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                        response.status.DetailedMessage.Add("ErrorNumber:" + _1FSresponse.OrderStatusResponses[0].OrderStatusErrorRecords[0].ErrorNumber + "|ErrorDescription:" + _1FSresponse.OrderStatusResponses[0].OrderStatusErrorRecords[0].ErrorDescription + "|ErrorText:" + _1FSresponse.OrderStatusResponses[0].OrderStatusErrorRecords[0].ErrorText);

                    }

                    // 102 is the fallback for any 1FS error code that has no entry in the map,
                    // and for top-level errors that no per-order response carries.
                    if (!caughtError)
                    {
                        response.status.StatusCode = 102;
                        response.status.StatusMessage = "Please re-check the OrderStatus Request.Data Validation with 1FS";
                    }

                }
                else if (!_1FSresponse.ServerError && _1FSresponse.Success)
                {
                    // SUCCESS needs Success true and ServerError false together. Any other
                    // combination without top-level error records is reported as FAIL.
                    PopulateStatus(response.status, ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    PopulateStatus(response.status, ErrorFields.FAIL, null, true);
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>  
        /// This method build the request fro getOrderStatusExtended
        /// </summary>
        private OrderStatusesRequest BuildOrderStatusExtendedRequest(OrderStatusExtendedSearchOptions request, MarsFramework.Entities.ApplicationData appData)
        {
            OrderStatusesRequest _1FSrequest = null;  

            try
            { 
                _1FSrequest = new OrderStatusesRequest();

                // bool.TryParse accepts true or false in any casing. A missing or unparsable value
                // leaves validateSubClient false, which changes how an order-number lookup is
                // identified further down.
                var temp = appData.GetAttributeValueByCd("ValidateSubClient");
                bool validateSubClient;
                bool.TryParse(temp, out validateSubClient);
                // the below assignments are used for populating the detail options from 1FS.
                _1FSrequest.OrderStatusDetailOptions = new OrderStatusDetailOptions();
                // Each Include flag is paired with its Specified flag. In XmlSerializer-style
                // proxies a value is only emitted when its Specified flag is true, so setting one
                // without the other would leave the option out of the request.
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
                _1FSrequest.WebServiceRequest = new WebServiceRequest();
                // clientId and programId are instance fields of the service and are read as they
                // stand at call time.
                _1FSrequest.WebServiceRequest.ClientIdentifier = clientId;
                _1FSrequest.WebServiceRequest.PartnerIdentifier = programId;

                // populate the orders
                if (request != null && request.orderStatusExtendedRequest != null)
                {
                    // When request or its orderStatusExtendedRequest is null, OrderStatusRequests
                    // is never assigned, and the request carries only identifiers and detail
                    // options. Otherwise exactly one OrderStatusRequest is built.
                    List<OrderStatusRequest> _1FSStatusReqes = new List<OrderStatusRequest>();
                    OrderStatusRequest orderStatusRequest = new OrderStatusRequest();
                    orderStatusRequest.ClientOrderNumber = request.orderStatusExtendedRequest.clientOrderNumber;
                    orderStatusRequest.ObvifenOrderNumber = request.orderStatusExtendedRequest.obvifenOrderNumber;
                    // participant ID is null then we have ObvifenOrderNumber which we use for non registered users
                    if (string.IsNullOrEmpty(request.orderStatusExtendedRequest.obvifenOrderNumber))
                    {
                        // Without an Obvifen order number, the order is located by participant:
                        // ParticipantID plus the sub-client and product when the caller supplies
                        // them.
                        orderStatusRequest.UniqueParticipantIdentifier = new UniqueParticipantIdentifier();
                        orderStatusRequest.UniqueParticipantIdentifier.ParticipantID = request.orderStatusExtendedRequest.participantID;

                        // populate the unique Participant Identifier
                        if (request.orderStatusExtendedRequest.uniqueClientIdentifier != null)
                        {
                            orderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier = new UniqueClientIdentifier();
                            orderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient = request.orderStatusExtendedRequest.uniqueClientIdentifier.subClient;
                            orderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier.Product = request.orderStatusExtendedRequest.uniqueClientIdentifier.product;
                        }
                    }
                    // populate the order status results filter
                    orderStatusRequest.OrderStatusResultsFilterOptions = new OrderStatusResultsFilterOptions();
                    // parms must be non-null here, because Any is called on it directly. Names are
                    // compared ignoring case under the current culture, so "OrderEnteredDateBegin"
                    // also matches. The first match's value is passed on as text without being
                    // parsed.
                    if (request.orderStatusExtendedRequest.parms.Any(ap => ap.parameterName.Equals("orderEnteredDateBegin", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        orderStatusRequest.OrderStatusResultsFilterOptions.OrderEnteredDateBegin = request.orderStatusExtendedRequest.parms.FirstOrDefault(ap => ap.parameterName.Equals("orderEnteredDateBegin", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                    }
                    else
                    {
                        // With no begin date, the lower bound is DateTime.MinValue formatted by
                        // ToString under the current culture. Its exact text therefore depends on
                        // the server's culture settings.
                        orderStatusRequest.OrderStatusResultsFilterOptions.OrderEnteredDateBegin = DateTime.MinValue.ToString();
                    }
                    if (request.orderStatusExtendedRequest.parms.Any(ap => ap.parameterName.Equals("orderEnteredDateEnd", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        orderStatusRequest.OrderStatusResultsFilterOptions.OrderEnteredDateEnd = request.orderStatusExtendedRequest.parms.FirstOrDefault(ap => ap.parameterName.Equals("orderEnteredDateEnd", StringComparison.CurrentCultureIgnoreCase)).parameterValue;
                    }
                    else
                    {
                        // Likewise, the open upper bound is DateTime.MaxValue as culture-formatted
                        // text. A request with neither parameter spans all dates.
                        orderStatusRequest.OrderStatusResultsFilterOptions.OrderEnteredDateEnd = DateTime.MaxValue.ToString();
                    }


                    // When an order number is given and ValidateSubClient is false, product and
                    // sub-client come from the application's own attributes instead of the caller.
                    // When it is true, none are sent here, and the match is checked after the
                    // reply in ProcessOrderStatusExtendedResponse.
                    if (!validateSubClient && !string.IsNullOrEmpty(request.orderStatusExtendedRequest.obvifenOrderNumber))
                    {
                        orderStatusRequest.UniqueParticipantIdentifier = new UniqueParticipantIdentifier();
                        orderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier = new UniqueClientIdentifier();

                        orderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier.Product = appData.GetAttributeValueByCd("Product");
                        orderStatusRequest.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient = appData.GetAttributeValueByCd("SubClient");
                    }
                    _1FSStatusReqes.Add(orderStatusRequest);

                    _1FSrequest.OrderStatusRequests = _1FSStatusReqes.ToArray();
                }

            }
            catch
            {
                throw;
            }

            return _1FSrequest;
        }

        /// <summary>
        /// this process the method response from 1FS to get the OneFSOrderService custom object
        /// </summary>
        private OrderStatusExtendedSearchResult ProcessOrderStatusExtendedResponse(OrderStatusesRequest _1FSrequest, OrderStatusExtendedSearchOptions request, MarsFramework.Entities.ApplicationData appData)
        {
            OrderStatusExtendedSearchResult response = null;
            OrderStatusesExtendedResponse _1FSOrderStatusesExtendedResponse = null;

            try
            {
                response = new OrderStatusExtendedSearchResult();
                _1FSOrderStatusesExtendedResponse = new OrderStatusesExtendedResponse();
                // The helper's Response is reset before the call because the invoke method appends
                // errors to it. A status left over from a previous call could otherwise trigger
                // the early return below.
                GetOrderStatusExtendedResponseHelper.Response = new OrderStatusExtendedSearchResult();
                _1FSOrderStatusesExtendedResponse = InvokeOneFSServiceForGetOrderStatusesExtended(_1FSrequest);
                if (GetOrderStatusExtendedResponseHelper.Response != null && GetOrderStatusExtendedResponseHelper.Response.status != null)
                {
                    // A subsystem exception or timeout means no usable reply. The helper's
                    // Response is returned as it is, skipping validation, detail population and
                    // status mapping.
                    long code = GetOrderStatusExtendedResponseHelper.Response.status.StatusCode;
                    // Subsystem Exception or Tmie out
                    if (code == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || code == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return GetOrderStatusExtendedResponseHelper.Response;
                    }
                }


                // Otherwise the helper's Response becomes the result, so any fault status appended
                // to it is the starting point for the steps below.
                if (GetOrderStatusExtendedResponseHelper.Response != null)
                {
                    response = GetOrderStatusExtendedResponseHelper.Response;
                }

                // Runs only when the 1FS reply reports Success. Both validation and details read
                // OrderStatusExtendedResponses[0], so a successful reply is expected to carry at
                // least one per-order response.
                if (_1FSOrderStatusesExtendedResponse.Success)
                {
                    // ValidateSubClient is read again from appData under the same parsing rule as
                    // in the request builder, so a missing value turns this check off.
                    var temp = appData.GetAttributeValueByCd("ValidateSubClient");
                    bool validateSubClient;
                    bool.TryParse(temp, out validateSubClient);
                    // validate the orders using subclient and product
                    var parms = appData.ClientAttributes;
                    // The sub-client check runs only when ValidateSubClient parses to true and
                    // client attributes exist. When 1FS returns no client identifier, SubClient
                    // and Product are compared as null.
                    if (parms != null && validateSubClient)
                    {
                        // Only the first result of the first response is checked. With no results
                        // there is nothing to compare, and the check passes.
                        if (_1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults != null && _1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults.Any())
                        {
                            // The null-conditional chain yields null when any link is missing. A
                            // null SubClient or Product then only matches an attribute whose Value
                            // is also null.
                            string subClient = _1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults[0].OrderStatusExtendedInfo.OrderStatusExtendedDetail.ParticipantIdentification?.UniqueParticipantIdentifier?.UniqueClientIdentifier?.SubClient;
                            string product = _1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults[0].OrderStatusExtendedInfo.OrderStatusExtendedDetail.ParticipantIdentification?.UniqueParticipantIdentifier?.UniqueClientIdentifier?.Product;

                            // Both values must match. For example, attributes SubClient=A and
                            // Product=P pass a reply with A and P but fail one with A and Q. A
                            // failure returns status 102 at once, with no order details in the
                            // result.
                            if (!(parms.Any(p => p.Name == "SubClient" && p.Value == subClient) && parms.Any(p => p.Name == "Product" && p.Value == product)))
                            {
                                response.status = new ServiceStatus();
                                response.status.StatusCode = 102;
                                response.status.StatusMessage = "Please re-check the OrderStatus Request. Data Validation Failed.";
                                response.status.DetailedMessage = new Collection<string>();
                                response.status.DetailedMessage.Add("REQUEST DATA EXCEPTION: OrderNumber " + _1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults[0].OrderStatusExtendedInfo.OrderStatusExtendedDetail.ObvifenOrderNumber + " does not match SubClient/Product"); ;
                                return response;
                            }
                        }
                    }

                    // Details are filled only when the results array exists.
                    // PopulateOrderStatusExtendedDetailResponse receives the whole reply along
                    // with appData.
                    if (_1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults != null)
                    {
                        // populating OrderStatusExtendedDetail
                        PopulateOrderStatusExtendedDetailResponse(response, _1FSOrderStatusesExtendedResponse, appData);

                        // Related order numbers come from the first result only. Once
                        // RelatedOrderNumbers is present, RMAObvifenOrderNumbers is created empty
                        // even if 1FS sends none, so callers see an empty collection rather than
                        // null.
                        if (_1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults[0].OrderStatusExtendedInfo.RelatedOrderNumbers != null)
                        {
                            response.relatedOrderNumbers = new Obvifen.MMS.Entities.Order.RelatedOrderNumbers();
                            response.relatedOrderNumbers.OriginalObvifenOrderNumber = _1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults[0].OrderStatusExtendedInfo.RelatedOrderNumbers.OriginalObvifenOrderNumber;
                            response.relatedOrderNumbers.RMAObvifenOrderNumbers = new Collection<string>();
                            if (_1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults[0].OrderStatusExtendedInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers != null)
                            {

                                foreach (var rmaObvifenOrderNumber in _1FSOrderStatusesExtendedResponse.OrderStatusExtendedResponses[0].OrderStatusExtendedResults[0].OrderStatusExtendedInfo.RelatedOrderNumbers.RMAObvifenOrderNumbers)
                                {
                                    response.relatedOrderNumbers.RMAObvifenOrderNumbers.Add(rmaObvifenOrderNumber);
                                }
                            }
                        }
                    }
                }

                // Status mapping runs on every path that reaches this point, including an
                // unsuccessful reply. The two early returns above skip it, so the statuses they
                // set stay as they are.
                PopulateServiceStatusResponse(response, _1FSOrderStatusesExtendedResponse);

            }
            catch
            {
                throw;
            }
            finally
            {
                // Clearing the parameter and the local only drops references; the returned
                // response is unaffected.
                request = null;
                _1FSOrderStatusesExtendedResponse = null;
            }

            return response;
        }

        /// <summary>
        /// handles the one fs web service call for getOrderStatusesExtended method
        /// </summary>
        private OrderStatusesExtendedResponse InvokeOneFSServiceForGetOrderStatusesExtended(OrderStatusesRequest _1FSrequest)
        {
            // Every caught exception becomes a status appended to
            // GetOrderStatusExtendedResponseHelper and a log entry, and the method still returns
            // normally. Callers learn of a failure only by inspecting the helper's Response.
            OE1FSWebServiceClient client = null;
            try
            {
                client = new OE1FSWebServiceClient("OE1FSWebService");
                // The field is reset to an empty reply before the call. If
                // getOrderStatusesExtended throws, the caller therefore receives this empty object
                // rather than a reply from an earlier request.
                _1FSOrderStatusesExtendedResponse = new OrderStatusesExtendedResponse();

                // The provider event is initialized first so the debug entry for the outgoing
                // request is tied to it. StartDateTime is stamped after that log entry and just
                // before the call, so the timing brackets the remote call.
                InitializeProviderEvent(marsEvent, "getOrderStatusesExtended", "1FS");
                EventServiceHelper.MakeLogEntry("Sending OrderStatusesExtendedRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Obvifen.MMS.Entities.Performance.Severity.Debug);
                providerEvent.StartDateTime = DateTime.Now;

                _1FSOrderStatusesExtendedResponse = client.getOrderStatusesExtended(_1FSrequest);
                // The event is closed with Exit only when a reply was returned; each catch closes
                // it with Error instead.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Exit);
                EventServiceHelper.MakeLogEntry("Received OrderStatusesExtendedResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSOrderStatusesExtendedResponse, Obvifen.MMS.Entities.Performance.Severity.Debug);
            }
            catch (FaultException<WebServiceException> fe)
            {
                // The typed fault must be caught before the plain FaultException, because
                // FaultException<T> derives from it and the reverse order would not compile. Its
                // detail is mapped to a Mars status. Unless that status is a subsystem or timeout
                // code, ProcessOrderStatusExtendedResponse continues past its early return.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                string errorMessage;
                GetOrderStatusExtendedResponseHelper.AppendError(GetMarsStatusFromWebServiceException(fe.Detail, out errorMessage));
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorMessage, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            catch (FaultException fe)
            {
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                string errorMessage;
                WebServiceException detail;
                Exception exception;

                // An untyped fault is first converted to a WebServiceException where possible, so
                // it gets the same mapping as a typed fault. Otherwise it is recorded as a
                // subsystem exception.
                if (TryBuildWebServiceExceptionObjectFromFaultException(fe, out detail, out exception))
                {
                    GetOrderStatusExtendedResponseHelper.AppendError(GetMarsStatusFromWebServiceException(detail, out errorMessage));
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorMessage, Obvifen.MMS.Entities.Performance.Severity.Error);
                }
                else
                {
                    GetOrderStatusExtendedResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, fe, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
                }
            }
            catch (TimeoutException tout)
            {
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                // A TimeoutException is recorded as TIMEOUT, one of the two codes that make the
                // caller return the helper's Response straight away.
                GetOrderStatusExtendedResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, tout, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            catch (Exception e)
            {
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.Error);
                // Any other exception is recorded as a subsystem exception, the other code that
                // triggers the caller's early return.
                GetOrderStatusExtendedResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, e, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.Error);
            }
            finally
            {
                // This runs on every path, so the client is closed or aborted whether the call
                // returned or threw.
                ServiceClientHelper.CloseOrAbort(client);
                client = null;
                _1FSrequest = null;
            }
            return _1FSOrderStatusesExtendedResponse;
        }
        #endregion
    }


}
