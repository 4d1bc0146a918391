/*
 * Translates fraud-status updates, order cancellations and order-line pricing requests between
 * this service's local entity types and the proxy types of the remote web service reached through
 * OE1FSWebServiceClient. For fraud updates and cancels, a Build method maps the incoming options
 * into a proxy request. A Process method then initializes a response helper, calls an Invoke
 * method and maps the proxy reply back into a local result. The Invoke methods never let a call
 * failure escape: each catch marks the provider event as ERROR, logs, and appends a status to the
 * shared response helper, which Process reads afterwards to decide whether to return that status
 * as-is. Invoke keeps its reply in a class field and closes or aborts the client in finally, while
 * the pricing path here only builds its request.
 */
using MarsFramework;
using MarsFramework.Entities;

using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using Obvifen.MMS.Entities.Performance;
using OneFSServices.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

namespace OneFSServices
{
    public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl
    {
        /// <summary>
        /// build custom parameters for response
        /// </summary>
        /// <param name="customParameter"></param>
        /// <param name="cp"></param>
        private void BuildCustomParameterFieldForResponse(Obvifen.MMS.Entities.Common.CustomParameter customParameter, CustomParameter cp)
        {
            try
            {
                // Copies the ten fields one-to-one from the proxy parameter cp onto the
                // caller-created local customParameter. This is the reverse of the mapping in
                // BuildOrderLinePricingRequest, so a field added in one direction belongs in the
                // other too. The surrounding catch only rethrows with throw;, so an exception from
                // a null argument reaches the caller unchanged.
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
            catch { throw; }
        }

        /// <summary>
        /// RM 229567 - Process Fraud Check order status updates from a 1FS client
        /// </summary>
        /// <param name="request"></param>
        /// <param name="appData"></param>
        /// <returns></returns>
        private UpdatePendingFraudOrderRequest BuildUpdatePendingFraudOrderRequest(Obvifen.MMS.Entities.Order.UpdatePendingFraudOrderSearchOptions request,
            ApplicationData appData)
        {
            // Stays null until construction succeeds; the catch below only rethrows, so on failure
            // the caller gets the exception, never a partly built request.
            UpdatePendingFraudOrderRequest _1FSrequest = null;

            try
            {
                _1FSrequest = new UpdatePendingFraudOrderRequest();

                // Without transactionResults the proxy request carries no transaction result at
                // all. When it is present every field is copied, and transactionDetails must be
                // non-null because its Length sizes the new array.
                if (request.transactionResults != null)
                {
                    transactionResult tr = new transactionResult();
                    tr.recommendationCode = request.transactionResults.recommendationCode;
                    tr.crossReference = request.transactionResults.crossReference;
                    tr.remarks = request.transactionResults.remarks;
                    tr.rulesTripped = request.transactionResults.rulesTripped;
                    // totalScore arrives as a string and is parsed with decimal.Parse under the
                    // current culture. A null value raises ArgumentNullException and a non-numeric
                    // one FormatException, both rethrown to the caller. For example "12.5" becomes
                    // 12.5m where '.' is the decimal separator.
                    tr.totalScore = decimal.Parse(request.transactionResults.totalScore);
                    tr.transactionId = request.transactionResults.transactionId;

                    ResponseDataTransaction responseDataTransaction = new ResponseDataTransaction();
                    responseDataTransaction.actionType = request.transactionResults.actionType;
                    // The details go into a new array of the same length, element by element, so
                    // the proxy request does not hold the caller's array; an empty array yields an
                    // empty array.
                    responseDataTransaction.transactionDetails = new string[request.transactionResults.transactionDetails.Length];
                    for (int count = 0; count < request.transactionResults.transactionDetails.Length; count++)
                    {
                        responseDataTransaction.transactionDetails[count] = request.transactionResults.transactionDetails[count];
                    }

                    // The proxy nests details as transactionResult.responseData.transaction, so
                    // the inner objects are built first and attached outward.
                    responseData responseData = new responseData();
                    responseData.transaction = responseDataTransaction;

                    tr.responseData = responseData;

                    _1FSrequest.transactionResults = tr;
                }

                // Client and partner identifiers are copied only when the caller supplied a
                // webServiceRequest; otherwise this method never assigns the proxy's
                // WebServiceRequest.
                if (request.webServiceRequest != null)
                {
                    _1FSrequest.WebServiceRequest = new WebServiceRequest();
                    _1FSrequest.WebServiceRequest.ClientIdentifier = request.webServiceRequest.clientIdentifier;
                    _1FSrequest.WebServiceRequest.PartnerIdentifier = request.webServiceRequest.partnerIdentifier;
                }
            }
            catch { throw; }

            return _1FSrequest;
        }

        /// <summary>
        /// RM 229567 - Process Fraud Check order status updates from a 1FS client
        /// </summary>
        /// <param name="request"></param>
        /// <param name="_1FSrequest"></param>
        /// <returns></returns>
        private Obvifen.MMS.Entities.Order.UpdatePendingFraudOrderSearchResult ProcessUpdatePendingFraudOrderRequest(Obvifen.MMS.Entities.Order.UpdatePendingFraudOrderSearchOptions request,
                UpdatePendingFraudOrderRequest _1FSrequest)
        {
            // A fresh result gives the mapping below an object to fill when the helper holds no
            // response.
            Obvifen.MMS.Entities.Order.UpdatePendingFraudOrderSearchResult response = null;
            UpdatePendingFraudOrderResponse _1FSresponse = null;

            try
            {
                response = new Obvifen.MMS.Entities.Order.UpdatePendingFraudOrderSearchResult();
                _1FSresponse = new UpdatePendingFraudOrderResponse();

                // The helper must be initialized before the call, because the Invoke method's
                // catch blocks append their errors to it and the checks below read them back.
                UpdatePendingFraudOrderResponseHelper.Initialize(request);
                // Send Request
                _1FSresponse = InvokeOneFSServiceForUpdatePendingFraudOrder(_1FSrequest);

                // A code equal to the one for SUBSYTEM_EXCEPTION or TIMEOUT is what Invoke appends
                // for a timeout, an unrecognized fault or any other exception. That helper
                // response is returned at once, so the generic 500 status below never replaces it.
                if (UpdatePendingFraudOrderResponseHelper.Response != null && UpdatePendingFraudOrderResponseHelper.Response.status != null)
                {
                    long statusCode = UpdatePendingFraudOrderResponseHelper.Response.status.StatusCode;

                    // check to see if the error message needs to be overwritten
                    if (statusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) ||
                        statusCode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return UpdatePendingFraudOrderResponseHelper.Response;
                    }
                }

                // Any other helper state leads here, including a status built from a
                // WebServiceException fault. The helper is re-initialized from the request and its
                // response object becomes the result the code below fills.
                if (UpdatePendingFraudOrderResponseHelper.Response != null)
                {
                    UpdatePendingFraudOrderResponseHelper.Initialize(request);

                    // RM 259130 - All object from help class will be used as results
                    response = UpdatePendingFraudOrderResponseHelper.Response;
                }

                if (_1FSresponse != null)
                {
                    // Success and ServerError are copied as they stand. The status is then rebuilt
                    // from Success alone, replacing any status the helper response carried.
                    response.success = _1FSresponse.Success;
                    response.serverError = _1FSresponse.ServerError;

                    if (_1FSresponse.Success)
                    {
                        response.status = new Obvifen.MMS.Entities.Core.ServiceStatus();
                        // Code 0 marks success, and PopulateStatus fills the remaining status
                        // fields from ErrorFields.SUCCESS.
                        response.status.StatusCode = 0L;
                        PopulateStatus(response.status, ErrorFields.SUCCESS, null, true);
                    }
                    else
                    {
                        // RM 259130 - Web Service is not returning error information.  A proxy bug exists.
                        // Have to resort to default error message.

                        response.status = new Obvifen.MMS.Entities.Core.ServiceStatus();

                        // Reaching this branch always yields a new status of 500 with message
                        // "SUBSYSTEM ERROR". That holds even when a WebServiceException fault
                        // appended a more specific status to the helper, since only the timeout
                        // and subsystem codes return early.
                        response.status.StatusCode = 500L;
                        response.status.StatusMessage = "SUBSYSTEM ERROR";
                    }
                }
            }
            catch { throw; }

            return response;
        }

        /// <summary>
        /// RM 229567 - Process Fraud Check order status updates from a 1FS client
        /// </summary>
        /// <param name="_1FSrequest"></param>
        /// <returns></returns>
        private UpdatePendingFraudOrderResponse InvokeOneFSServiceForUpdatePendingFraudOrder(UpdatePendingFraudOrderRequest _1FSrequest)
        {
            // Declared outside the try so finally can close or abort it on every path; it is still
            // null if failure comes before construction.
            OE1FSWebServiceClient theClient = null;

            try
            {
                // The reply lives in a class field that is reset to an empty response first. When
                // the call fails, the catch blocks leave this empty object in place, so Process
                // receives a non-null reply none of whose fields came from the remote service.
                _1FSUpdatePendingFraudOrderResponse = new UpdatePendingFraudOrderResponse();

                // MMS Provider Event logging
                InitializeProviderEvent(marsEvent, "doUpdatePendingFraudOrder", "1FS");
                // "OE1FSWebService" is the endpoint configuration name the client proxy is built
                // from.
                theClient = new OE1FSWebServiceClient("OE1FSWebService");
                // The request is logged before the call. StartDateTime is set after logging and
                // right before the call, so the recorded start excludes client construction and
                // the log write.
                EventServiceHelper.MakeLogEntry("Sending UpdatePendingFraudOrderRequest to 1FS", providerEvent,
                                AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Obvifen.MMS.Entities.Performance.Severity.INFO);

                providerEvent.StartDateTime = DateTime.Now;

                // Service call
                _1FSUpdatePendingFraudOrderResponse = theClient.doUpdatePendingFraudOrder(_1FSrequest);

                // END is recorded and the reply logged only after a normal return; every catch
                // below records ERROR instead.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.END);
                EventServiceHelper.MakeLogEntry("Received UpdatePendingFraudOrderRequest from 1FS", providerEvent,
                                AppDomain.CurrentDomain.FriendlyName, _1FSUpdatePendingFraudOrderResponse, Obvifen.MMS.Entities.Performance.Severity.INFO);
            }
            catch (FaultException<WebServiceException> fex)
            {
                // Error response
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ERROR);

                // Error response
                string status;
                // A typed fault carries its WebServiceException as Detail, which is turned into a
                // status appended to the helper. The text returned through the out parameter is
                // what gets logged. This handler precedes the plain FaultException one because
                // FaultException<T> derives from FaultException.
                UpdatePendingFraudOrderResponseHelper.AppendError(GetMarsStatusFromWebServiceException(fex.Detail, out status));
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, status, Obvifen.MMS.Entities.Performance.Severity.ERROR);
            }
            catch (FaultException fex)
            {
                // Error response
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ERROR);

                // Error response
                string status;
                WebServiceException _ex;
                Exception _e;
                // An untyped fault may still hold a WebServiceException. When one can be rebuilt
                // it is handled like the typed case. Otherwise a SUBSYTEM_EXCEPTION status with no
                // substitution values is appended and the fault object itself is logged.
                if (TryBuildWebServiceExceptionObjectFromFaultException(fex, out _ex, out _e))
                {
                    UpdatePendingFraudOrderResponseHelper.AppendError(GetMarsStatusFromWebServiceException(_ex, out status));
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, status,
                                    Obvifen.MMS.Entities.Performance.Severity.ERROR);
                }
                else
                {
                    UpdatePendingFraudOrderResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, fex, AppDomain.CurrentDomain.FriendlyName,
                                    Obvifen.MMS.Entities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException tex)
            {
                // A timeout is appended as TIMEOUT, one of the two codes
                // ProcessUpdatePendingFraudOrderRequest returns without change.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ERROR);

                UpdatePendingFraudOrderResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, tex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                // Every other exception is absorbed as SUBSYTEM_EXCEPTION rather than rethrown, so
                // the caller learns of it only through the helper's status.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ERROR);

                UpdatePendingFraudOrderResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.ERROR);
            }
            finally
            {
                // Runs after success and after every catch, so the client is always released. It
                // receives null when the client was never constructed.
                ServiceClientHelper.CloseOrAbort(theClient);
                theClient = null;
                _1FSrequest = null;
            }

            // Holds either the remote reply or the empty response created at the start of the try.
            return _1FSUpdatePendingFraudOrderResponse;
        }

        /// <summary>
        /// build cancel orders request 
        /// </summary>
        /// <param name="request"></param>
        /// <param name="appData"></param>
        /// <returns></returns>
        private UpdateOrdersRequest BuildCancelOrdersRequest(Obvifen.MMS.Entities.Order.CancelOrdersSearchOptions request,
            ApplicationData appData)
        {
            UpdateOrdersRequest _1FSrequest = null;
            try
            {
                _1FSrequest = new UpdateOrdersRequest();

                // A null or empty list leaves UpdateOrderRequests unassigned, and the request
                // still goes out carrying only the identifiers.
                if (request.cancelOrderRequests != null && request.cancelOrderRequests.Count > 0)
                {
                    List<OrderUpdate> _1FSupdateOrders = new List<OrderUpdate>();
                    // Each cancel request becomes exactly one OrderUpdate, in the same order. Both
                    // order numbers are carried so ProcessCancelOrdersRequest can match replies
                    // back to requests.
                    foreach (Obvifen.MMS.Entities.Order.CancelOrder coItem in request.cancelOrderRequests)
                    {
                        OrderUpdate _1FSupdateOrder = new OrderUpdate();
                        _1FSupdateOrder.ObvifenOrderNumber = coItem.obvifenOrderNumber;
                        _1FSupdateOrder.ClientOrderNumber = coItem.clientOrderNumber;
                        // Whole-order cancellation is the default action and is replaced below
                        // when a specific line is named.
                        _1FSupdateOrder.OrderActionType = "CANCEL";
                        _1FSupdateOrder.UniqueParticipantIdentifier = new UniqueParticipantIdentifier();
                        _1FSupdateOrder.UniqueParticipantIdentifier.ParticipantID = coItem.participantID;

                        // The client identifier nests under the participant identifier and is
                        // built only when supplied; ParticipantID is copied either way.
                        if (coItem.uniqueClientIdentifier != null)
                        {
                            _1FSupdateOrder.UniqueParticipantIdentifier.UniqueClientIdentifier = new UniqueClientIdentifier();
                            _1FSupdateOrder.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient = coItem.uniqueClientIdentifier.subClient;
                            _1FSupdateOrder.UniqueParticipantIdentifier.UniqueClientIdentifier.Product = coItem.uniqueClientIdentifier.product;
                        }

                        if (coItem.cancelOrderLine != null)
                        {
                            _1FSupdateOrder.OrderActionType = "ORDERLINE";
                            List<OrderLineUpdate> _1FSorderLineUpdates = new List<OrderLineUpdate>();
                            OrderLineUpdate _1FSorderLineUpdate = new OrderLineUpdate();
                            _1FSorderLineUpdate.ObvifenOrderLineNumber = coItem.cancelOrderLine.obvifenOrderLineNumber;
                            _1FSorderLineUpdate.ClientOrderLineNumber = coItem.cancelOrderLine.clientOrderLineNumber;
                            _1FSorderLineUpdate.OrderLineActionType = "CANCEL";
                            _1FSorderLineUpdates.Add(_1FSorderLineUpdate);
                            _1FSupdateOrder.OrderLineUpdates = _1FSorderLineUpdates.ToArray();
                        }

                        _1FSupdateOrders.Add(_1FSupdateOrder);
                    }

                    _1FSrequest.UpdateOrderRequests = _1FSupdateOrders.ToArray();
                }

                // As in the fraud builder, identifiers are copied only when the caller supplied
                // them.
                if (request.webServiceRequest != null)
                {
                    _1FSrequest.WebServiceRequest = new WebServiceRequest();
                    _1FSrequest.WebServiceRequest.ClientIdentifier = request.webServiceRequest.clientIdentifier;
                    _1FSrequest.WebServiceRequest.PartnerIdentifier = request.webServiceRequest.partnerIdentifier;
                }
            }
            catch { throw; }

            return _1FSrequest;
        }

        /// <summary>
        /// process cancel orders request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="_1FSrequest"></param>
        /// <param name="methodIdentifier"></param>
        /// <returns></returns>
        private Obvifen.MMS.Entities.Order.CancelOrdersSearchResult ProcessCancelOrdersRequest(Obvifen.MMS.Entities.Order.CancelOrdersSearchOptions request,
                UpdateOrdersRequest _1FSrequest, string methodIdentifier)
        {
            Obvifen.MMS.Entities.Order.CancelOrdersSearchResult response = null;
            UpdateOrdersResponse _1FSresponse = null;
            try
            {
                response = new Obvifen.MMS.Entities.Order.CancelOrdersSearchResult();
                _1FSresponse = new UpdateOrdersResponse();

                // The helper is reset before the call. methodIdentifier passes through unchanged
                // and selects which remote operation InvokeOneFSServiceForCancelOrders runs.
                CancelOrdersResponseHelper.Initialize(request);
                // Send Request
                _1FSresponse = InvokeOneFSServiceForCancelOrders(_1FSrequest, methodIdentifier);

                // On a SUBSYTEM_EXCEPTION or TIMEOUT code the helper response is returned
                // directly. All per-order mapping is skipped, since the reply is then only the
                // empty placeholder.
                if (CancelOrdersResponseHelper.Response != null && CancelOrdersResponseHelper.Response.status != null)
                {
                    long statusCode = CancelOrdersResponseHelper.Response.status.StatusCode;

                    // check to see if the error message needs to be overwritten
                    if (statusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) ||
                        statusCode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return CancelOrdersResponseHelper.Response;
                    }
                }

                // The helper is also initialized before the call, so the short-circuit check above
                // sees only a timeout or subsystem error that this call's invoke catch blocks
                // appended.
                if (CancelOrdersResponseHelper.Response != null)
                {
                    // The result starts from the re-initialized helper's response object. If the
                    // helper has no response, the fresh result created above is used instead.
                    CancelOrdersResponseHelper.Initialize(request);
                    response = CancelOrdersResponseHelper.Response;
                }

                // Process Response
                if (_1FSresponse != null)
                {
                    // Top-level flags are copied first. Error records and per-order replies get
                    // new local collections only when the remote arrays are non-empty, so a null
                    // array and an empty one both leave the local collection null.
                    response.success = _1FSresponse.Success;
                    response.serverError = _1FSresponse.ServerError;

                    if (_1FSresponse.UpdateOrderErrorRecords != null && _1FSresponse.UpdateOrderErrorRecords.Length > 0)
                    {
                        response.cancelOrderErrorRecords = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Core.ErrorRecord>();
                        foreach (ErrorRecord _1FSerrorRecord in _1FSresponse.UpdateOrderErrorRecords)
                        {
                            Obvifen.MMS.Entities.Core.ErrorRecord errorRecord = new Obvifen.MMS.Entities.Core.ErrorRecord();
                            // BuildErrorRecordField copies one remote record into a local
                            // ErrorRecord; the same mapping serves top-level and per-order errors.
                            BuildErrorRecordField(errorRecord, _1FSerrorRecord);
                            response.cancelOrderErrorRecords.Add(errorRecord);
                        }
                    }

                    if (_1FSresponse.UpdateOrderResponses != null && _1FSresponse.UpdateOrderResponses.Length > 0)
                    {
                        response.cancelOrderResponses = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Order.CancelOrderResponse>();
                        foreach (UpdateOrderResponse _1FScancelOrderResponse in _1FSresponse.UpdateOrderResponses)
                        {
                            Obvifen.MMS.Entities.Order.CancelOrderResponse cancelOrderResponse = new Obvifen.MMS.Entities.Order.CancelOrderResponse();
                            // The per-order flags are rendered with ToString, so the local string
                            // fields receive the boolean text, "True" or "False".
                            cancelOrderResponse.success = _1FScancelOrderResponse.Success.ToString();
                            cancelOrderResponse.serverError = _1FScancelOrderResponse.ServerError.ToString();

                            if (_1FScancelOrderResponse.UpdateOrderErrorRecords != null && _1FScancelOrderResponse.UpdateOrderErrorRecords.Length > 0)
                            {
                                cancelOrderResponse.cancelOrderErrorRecords = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Core.ErrorRecord>();
                                foreach (ErrorRecord _1FSerrorRecord in _1FScancelOrderResponse.UpdateOrderErrorRecords)
                                {
                                    Obvifen.MMS.Entities.Core.ErrorRecord errorRecord = new Obvifen.MMS.Entities.Core.ErrorRecord();
                                    BuildErrorRecordField(errorRecord, _1FSerrorRecord);
                                    cancelOrderResponse.cancelOrderErrorRecords.Add(errorRecord);
                                }
                            }

                            // Order numbers and the echoed request details are filled only for
                            // successful orders; a failed order carries just its flags and error
                            // records.
                            if (_1FScancelOrderResponse.Success == true)
                            {
                                cancelOrderResponse.obvifenOrderNumber = _1FScancelOrderResponse.ObvifenOrderNumber;
                                cancelOrderResponse.clientOrderNumber = _1FScancelOrderResponse.ClientOrderNumber;

                                // get the cancel order detail BO that was sent over to 1FS for this order
                                var considered = request.cancelOrderRequests.Where(p => (p.obvifenOrderNumber == _1FScancelOrderResponse.ObvifenOrderNumber) && (p.clientOrderNumber == _1FScancelOrderResponse.ClientOrderNumber));
                                if (considered.Count() != 0)
                                {
                                    var coBaseObject = considered.ElementAt(0);
                                    // The line, parms, participant and client identifier echo what
                                    // the caller sent, not anything the remote service returned.
                                    cancelOrderResponse.cancelOrderLine = coBaseObject.cancelOrderLine;
                                    cancelOrderResponse.parms = coBaseObject.parms;
                                    cancelOrderResponse.participantID = coBaseObject.participantID;
                                    cancelOrderResponse.uniqueClientIdentifier = coBaseObject.uniqueClientIdentifier;
                                }
                            }

                            response.cancelOrderResponses.Add(cancelOrderResponse);
                        }
                    }

                    // if any order could not be cancelled, report it at a wrapper level
                    if (response.cancelOrderErrorRecords != null && response.cancelOrderErrorRecords.Count > 0 && response.cancelOrderResponses == null)
                    {
                        response.status = new Obvifen.MMS.Entities.Core.ServiceStatus();
                        PopulateServiceStatusResponse(response.status, response.cancelOrderErrorRecords);
                        response.status.StatusMessage = "The Order / Order Line Item could not be cancelled. Refer to the DetailedMessage for cause.";
                    }
                    else if (response.cancelOrderResponses != null && response.cancelOrderResponses.Count > 0)
                    {
                        // Each failing order replaces response.status, so the last failing order
                        // wins. With three orders where the second and third report errors, the
                        // status is built from the third order's records; orders without errors
                        // leave it untouched.
                        foreach (Obvifen.MMS.Entities.Order.CancelOrderResponse cancelOrderResponse in response.cancelOrderResponses)
                        {
                            if (cancelOrderResponse.cancelOrderErrorRecords != null && cancelOrderResponse.cancelOrderErrorRecords.Count > 0)
                            {
                                response.status = new Obvifen.MMS.Entities.Core.ServiceStatus();
                                PopulateServiceStatusResponse(response.status, cancelOrderResponse.cancelOrderErrorRecords);
                                response.status.StatusMessage = "The Order / Order Line Item could not be cancelled. Refer to the DetailedMessage for cause.";
                            }
                        }
                    }

                    // A status still at code 0 is completed as SUCCESS; a non-zero code from the
                    // helper or the branches above stays as set.
                    if (response.status.StatusCode == 0)
                    {
                        PopulateStatus(response.status, ErrorFields.SUCCESS, null, true);
                    }
                }
            }
            catch { throw; }

            return response;
        }

        /// <summary>
        /// invoke 1fs cancel order service
        /// </summary>
        /// <param name="_1FSrequest"></param>
        /// <param name="methodIdentifier"></param>
        /// <returns></returns>
        private UpdateOrdersResponse InvokeOneFSServiceForCancelOrders(UpdateOrdersRequest _1FSrequest, string methodIdentifier)
        {
            // Declared outside the try so finally can release it; it stays null when no branch of
            // the switch builds a client.
            OE1FSWebServiceClient theClient = null;
            try
            {
                // Reset to an empty response before dispatch. An unknown methodIdentifier, or any
                // caught failure, therefore returns this empty object rather than null.
                _1FSUpdateOrdersResponse = new UpdateOrdersResponse();

                // "ExternalOrders" calls doUpdateExternalOrders and "InventoryOrders" calls
                // doUpdateInventoryOrders. The string match is exact and case-sensitive, and both
                // branches log, time and close the provider event the same way.
                switch (methodIdentifier)
                {
                    case "ExternalOrders":
                        // MMS Provider Event logging
                        InitializeProviderEvent(marsEvent, "doUpdateExternalOrders", "1FS");
                        theClient = new OE1FSWebServiceClient("OE1FSWebService");
                        EventServiceHelper.MakeLogEntry("Sending CancelOrdersRequest to 1FS", providerEvent,
                                        AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Obvifen.MMS.Entities.Performance.Severity.INFO);

                        // As on the fraud path, the start time is stamped after logging so it
                        // covers only the remote call.
                        providerEvent.StartDateTime = DateTime.Now;

                        // Service call
                        _1FSUpdateOrdersResponse = theClient.doUpdateExternalOrders(_1FSrequest);

                        UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.END);
                        EventServiceHelper.MakeLogEntry("Received CancelOrdersResponse from 1FS", providerEvent,
                                        AppDomain.CurrentDomain.FriendlyName, _1FSUpdateOrdersResponse, Obvifen.MMS.Entities.Performance.Severity.INFO);
                        break;

                    case "InventoryOrders":
                        // MMS Provider Event logging
                        InitializeProviderEvent(marsEvent, "doUpdateInventoryOrders", "1FS");
                        theClient = new OE1FSWebServiceClient("OE1FSWebService");
                        EventServiceHelper.MakeLogEntry("Sending CancelOrdersRequest to 1FS", providerEvent,
                                        AppDomain.CurrentDomain.FriendlyName, _1FSrequest, Obvifen.MMS.Entities.Performance.Severity.INFO);

                        // Same timing rule as the ExternalOrders branch.
                        providerEvent.StartDateTime = DateTime.Now;

                        // Service call
                        _1FSUpdateOrdersResponse = theClient.doUpdateInventoryOrders(_1FSrequest);

                        UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.END);
                        EventServiceHelper.MakeLogEntry("Received CancelOrdersResponse from 1FS", providerEvent,
                                        AppDomain.CurrentDomain.FriendlyName, _1FSUpdateOrdersResponse, Obvifen.MMS.Entities.Performance.Severity.INFO);
                        break;

                    // Any other identifier makes no remote call and creates no client, so nothing
                    // is logged and finally receives a null client.
                    default:
                        break;
                }
            }
            catch (FaultException<WebServiceException> fex)
            {
                // Error response
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ERROR);

                // Error response
                string status;
                // Cancel errors are handled as on the fraud path but appended to
                // CancelOrdersResponseHelper, which ProcessCancelOrdersRequest reads after this
                // method returns.
                CancelOrdersResponseHelper.AppendError(GetMarsStatusFromWebServiceException(fex.Detail, out status));
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, status, Obvifen.MMS.Entities.Performance.Severity.ERROR);
            }
            catch (FaultException fex)
            {
                // Error response
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ERROR);

                // Error response
                string status;
                WebServiceException _ex;
                Exception _e;
                // When no WebServiceException can be rebuilt from the fault, SUBSYTEM_EXCEPTION is
                // appended, which triggers the early return in ProcessCancelOrdersRequest.
                if (TryBuildWebServiceExceptionObjectFromFaultException(fex, out _ex, out _e))
                {
                    CancelOrdersResponseHelper.AppendError(GetMarsStatusFromWebServiceException(_ex, out status));
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, status,
                                    Obvifen.MMS.Entities.Performance.Severity.ERROR);
                }
                else
                {
                    CancelOrdersResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, fex, AppDomain.CurrentDomain.FriendlyName,
                                    Obvifen.MMS.Entities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException tex)
            {
                // TIMEOUT is appended here, the other code that makes ProcessCancelOrdersRequest
                // return the helper response unchanged.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ERROR);

                CancelOrdersResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, tex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                // Any other exception is absorbed as SUBSYTEM_EXCEPTION instead of propagating to
                // the caller.
                UpdateProviderEvent(Obvifen.MMS.Entities.Performance.Mode.ERROR);

                CancelOrdersResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Obvifen.MMS.Entities.Performance.Severity.ERROR);
            }
            finally
            {
                // Runs on every path, including the default branch where no client exists.
                ServiceClientHelper.CloseOrAbort(theClient);
                theClient = null;
                _1FSrequest = null;
            }

            // Holds either the reply from the selected operation or the empty response set before
            // the switch.
            return _1FSUpdateOrdersResponse;
        }

        /// <summary>
        /// build the pricing request
        /// </summary>
        /// <param name="request"></param>
        /// <param name="appData"></param>
        /// <returns></returns>
        private OrderLinePricingRequest BuildOrderLinePricingRequest(Obvifen.MMS.Entities.Order.OrderLinePricingSearchOptions request,
            ApplicationData appData)
        {
            OrderLinePricingRequest _1FSrequest = null;
            try
            {
                _1FSrequest = new OrderLinePricingRequest();

                // The configuration token is copied unconditionally, even when it is null.
                _1FSrequest.ParticipantConfigurationToken = request.participantConfigurationToken;

                // Each pricing option maps field-for-field onto a proxy CustomParameter, the
                // reverse of BuildCustomParameterFieldForResponse. A null or empty list leaves
                // PricingOptions unassigned.
                if (request.pricingOptions != null && request.pricingOptions.Count > 0)
                {
                    List<CustomParameter> _1FScustomParams = new List<CustomParameter>();
                    foreach (Obvifen.MMS.Entities.Common.CustomParameter p in request.pricingOptions)
                    {
                        CustomParameter _1FScustomParam = new CustomParameter();
                        _1FScustomParam.ParameterCategory = p.parameterCategory;
                        _1FScustomParam.ParameterDescription = p.parameterDescription;
                        _1FScustomParam.ParameterGroup = p.parameterGroup;
                        _1FScustomParam.ParameterMiscValue1 = p.parameterMiscValue1;
                        _1FScustomParam.ParameterMiscValue2 = p.parameterMiscValue2;
                        _1FScustomParam.ParameterMiscValue3 = p.parameterMiscValue3;
                        _1FScustomParam.ParameterName = p.parameterName;
                        _1FScustomParam.ParameterStatus = p.parameterStatus;
                        _1FScustomParam.ParameterType = p.parameterType;
                        _1FScustomParam.ParameterValue = p.parameterValue;
                        _1FScustomParams.Add(_1FScustomParam);
                    }

                    _1FSrequest.PricingOptions = _1FScustomParams.ToArray();
                }

                // pass the ship to address with inventory items (to avoid multiple requests)
                if (request.shipToGroups != null && request.shipToGroups.Count > 0 && request.shipToGroups[0] != null)
                {
                    // Only the first ship-to group is read, and any further groups are ignored.
                    // ShipToAddress is created whenever that group exists, so an incomplete
                    // address chain below still sends an address object whose fields are never
                    // assigned here.
                    _1FSrequest.ShipToAddress = new IndividualAddress();

                    // Each link from shipToInfo down to the first address is null-checked in
                    // order, so a missing level skips the copy instead of throwing; only
                    // addresses[0] is used.
                    if (request.shipToGroups[0].shipToInfo != null && request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey != null &&
                        request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation != null &&
                        request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation != null &&
                        request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses != null &&
                        request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses.Count > 0 &&
                        request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0] != null)
                    {
                        // Nine address fields are copied one-to-one; the local addressNickName
                        // maps to the proxy's AddressNickname.
                        _1FSrequest.ShipToAddress.AddressLine1 = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].addressLine1;
                        _1FSrequest.ShipToAddress.AddressLine2 = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].addressLine2;
                        _1FSrequest.ShipToAddress.AddressNickname = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].addressNickName;
                        _1FSrequest.ShipToAddress.AddressType = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].addressType;
                        _1FSrequest.ShipToAddress.City = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].city;
                        _1FSrequest.ShipToAddress.CompanyName = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].companyName;
                        _1FSrequest.ShipToAddress.CountryCode = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].countryCode;
                        _1FSrequest.ShipToAddress.PostalCode = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].postalCode;
                        _1FSrequest.ShipToAddress.StateProvince = request.shipToGroups[0].shipToInfo.shipToInfoShiptoKey.recipientInformation.contactInformation.addresses[0].stateProvince;
                    }

                    // Inventory items of the first group become proxy InventoryItems in the same
                    // order. Catalog number, client line number, quantity and source code are the
                    // only fields carried.
                    if (request.shipToGroups[0].inventoryOrderItems != null && request.shipToGroups[0].inventoryOrderItems.Count > 0)
                    {
                        List<InventoryItem> _1FSinventoryItems = new List<InventoryItem>();
                        foreach (Obvifen.MMS.Entities.Order.BaseOrderItem i in request.shipToGroups[0].inventoryOrderItems)
                        {
                            InventoryItem _1FSinventoryItem = new InventoryItem();
                            _1FSinventoryItem.CatalogItemNumber = i.obvifenCatalogItemNumber;
                            _1FSinventoryItem.LineNumber = i.clientOrderItemLineNumber;
                            _1FSinventoryItem.Quantity = i.quantity;
                            _1FSinventoryItem.SourceCode = i.obvifenSourceCode;
                            _1FSinventoryItems.Add(_1FSinventoryItem);
                        }

                        _1FSrequest.InventoryItems = _1FSinventoryItems.ToArray();
                    }
                }

                // Unlike the fraud and cancel builders, this WebServiceRequest is always created
                // and filled from appData. PartnerIdentifier comes from the "ProgramId" attribute
                // and ClientIdentifier from the "ClientIdentifier" attribute, ignoring any
                // identifiers on the request.
                _1FSrequest.WebServiceRequest = new WebServiceRequest();
                _1FSrequest.WebServiceRequest.PartnerIdentifier = appData.GetAttributeValueByCd("ProgramId");
                _1FSrequest.WebServiceRequest.ClientIdentifier = appData.GetAttributeValueByCd("ClientIdentifier");
            }
            catch { throw; }

            // The pricing request is only built and returned; sending it is left to the caller.
            return _1FSrequest;
        }
    }
}
