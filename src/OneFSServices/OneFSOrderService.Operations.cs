/*
 * Maps each host order operation onto a 1FS call in two layers. Each public method unpacks an
 * ImplementationDataObject, casts MethodData to its options type and passes the request,
 * application data and event to a private overload of the same name. That overload stores the
 * event and the program and client identifiers in shared fields, optionally validates, builds the
 * 1FS request and processes it. Update, cancel, fraud and pricing run a validator first and stop
 * at its result when it rejects; submit and both status queries go straight to build and process.
 * Both layers catch exceptions and report them as a PROCESS_FAILURE status.
 */
using System;
using System.Collections.Generic;

using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using MarsFramework.Helpers;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Order;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using OneFSServices.Utilities;

namespace OneFSServices
{
    /// <summary>
    /// Adapter that answers the host's order operations through the 1FS web service
    /// ("OE1FSWebService") and, for order submission, the 1FS universal order service
    /// ("OE1FSUniversalOrderService"). The private fields hold state for the current call:
    /// identifiers, events, the last 1FS responses and the result helpers. Overlapping calls on one
    /// instance would share all of them.
    /// </summary>
    [Serializable]
    public partial class OneFSOrderService : MarshalByRefObject, IOrderImpl, IDisposable
    {
        /// <summary>
        /// Overwritten from ApplicationData by each operation. The validators and the status
        /// builders read these fields rather than the application data.
        /// </summary>
        private string programId = string.Empty;
        private string clientId = string.Empty;

        /// <summary>
        /// Reassigned at the start of every private operation and used as the parent of the
        /// provider event and by the public wrappers' error logging.
        /// </summary>
        private IEvent marsEvent;
        private IEvent providerEvent;
        private string operationName;

        /// <summary>
        /// The last LETTERCODE order customization BuildSubmitOrdersRequest read;
        /// BuildBaseOrderItemField applies it to the items built after it. Nothing resets it
        /// between orders or calls.
        /// </summary>
        private string letterCode = string.Empty;

        /// <summary>
        /// The MethodId values that name a 1FS order operation (ExternalOrders,
        /// InternationalOrders, InventoryOrders).
        /// </summary>
        private List<string> oneFSMethods;

        #region 1FS Response Object Declarations
        /// <summary>
        /// Written by the Invoke methods and read by UpdateProviderEvent. Update and cancel share
        /// _1FSUpdateOrdersResponse because both call the 1FS update operations.
        /// </summary>
        private OrderStatusesResponse _1FSOrderStatusesResponse;
        private OrderStatusesExtendedResponse _1FSOrderStatusesExtendedResponse;
        private OE1FSUniversalOrderService.SubmitOrdersResponse _1FSSubmitOrdersResponse;
        private UpdateOrdersResponse _1FSUpdateOrdersResponse;
        private UpdatePendingFraudOrderResponse _1FSUpdatePendingFraudOrderResponse;
        private OrderLinePricingResponse _1FSOrderLinePricingResponse;
        #endregion

        #region IDisposable Members

        private bool disposed;

        #endregion

        public OneFSOrderService()
        {
            // The list must exist before PopulateListOfOneFSMethods runs, because that call fills
            // the instance it is given rather than returning a new one.
            oneFSMethods = new List<string>();
            PopulateListOfOneFSMethods(oneFSMethods);

            // The seven result helpers are created once per service object and then reused by
            // every call on that object. Their state therefore persists from one operation to the
            // next.
            SubmitOrdersResponseHelper = new SubmitOrdersResponseHelper();
            UpdateOrdersResponseHelper = new UpdateOrdersResponseHelper();
            CancelOrdersResponseHelper = new CancelOrdersResponseHelper();
            UpdatePendingFraudOrderResponseHelper = new UpdatePendingFraudOrderResponseHelper();
            GetOrderLinePricingResponseHelper = new GetOrderLinePricingResponseHelper();
            GetOrderStatusResponseHelper = new GetOrderStatusResponseHelper();
            GetOrderStatusExtendedResponseHelper = new GetOrderStatusExtendedResponseHelper();
        }

        /// <summary>
        /// There is one helper per operation type. A private operation's catch block appends a
        /// PROCESS_FAILURE error to its helper and returns that helper's Response as the result.
        /// </summary>
        private SubmitOrdersResponseHelper SubmitOrdersResponseHelper { get; set; }
        private UpdateOrdersResponseHelper UpdateOrdersResponseHelper { get; set; }
        private CancelOrdersResponseHelper CancelOrdersResponseHelper { get; set; }
        private UpdatePendingFraudOrderResponseHelper UpdatePendingFraudOrderResponseHelper { get; set; }
        private GetOrderLinePricingResponseHelper GetOrderLinePricingResponseHelper { get; set; }
        private GetOrderStatusResponseHelper GetOrderStatusResponseHelper { get; set; }
        private GetOrderStatusExtendedResponseHelper GetOrderStatusExtendedResponseHelper { get; set; }

        #region Public Operations

        /// <summary>
        /// Submits the orders to 1FS through the universal order service operation named by the
        /// MethodId attribute.
        /// </summary>
        /// <param name="data">MethodData holds the SubmitOrdersSearchOptions</param>
        /// <returns>SubmitOrdersSearchResult</returns>
        public SubmitOrdersSearchResult SubmitOrders(ImplementationDataObject data)
        {
            // The variable stays null until the private overload returns, so the catch below
            // builds its own result object.
            SubmitOrdersSearchResult rs = null;

            // The private overload already catches its own exceptions. This outer catch handles
            // what escapes it, including exceptions thrown inside that overload's catch block or
            // failures while reading data.
            try
            {
                // Because of the as cast, a MethodData of any other type reaches the private
                // overload as a null request rather than failing here.
                rs = SubmitOrders(data.MethodData as SubmitOrdersSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // The assignment on the try line never completes when the call throws, so rs is
                // null at this point and a new result is always created.
                if (rs == null)
                {
                    rs = new SubmitOrdersSearchResult();
                }

                // These three entries are the same ones the private overloads build: the service
                // name, the numeric code derived from PROCESS_FAILURE, and a fixed description.
                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // A newly constructed result may have no status object, and PopulateStatus needs
                // one to write into.
                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                // marsEvent holds whatever the last private operation stored. If this failure
                // happened before that assignment, for example while reading data, the entry goes
                // to an earlier call's event or to null.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Updates existing 1FS orders through the update operation named by the MethodId
        /// attribute.
        /// </summary>
        /// <param name="data">MethodData holds the UpdateOrdersSearchOptions</param>
        /// <returns>UpdateOrdersSearchResult</returns>
        public UpdateOrdersSearchResult UpdateOrders(ImplementationDataObject data)
        {
            UpdateOrdersSearchResult rs = null;

            try
            {
                // A MethodData that is not UpdateOrdersSearchOptions arrives in the private
                // overload as null.
                rs = UpdateOrders(data.MethodData as UpdateOrdersSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // When execution reaches this catch, rs is still null, so this branch always
                // creates the result.
                if (rs == null)
                {
                    rs = new UpdateOrdersSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // PopulateStatus writes into rs.status, so a status object is created first if the
                // new result lacks one.
                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                // This entry is logged against the marsEvent field, not data.iEvent, so it relies
                // on the private overload having already stored the current event.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Cancels 1FS orders or order lines through the update operation named by the MethodId
        /// attribute.
        /// </summary>
        /// <param name="data">MethodData holds the CancelOrdersSearchOptions</param>
        /// <returns>CancelOrdersSearchResult</returns>
        public CancelOrdersSearchResult CancelOrders(ImplementationDataObject data)
        {
            CancelOrdersSearchResult rs = null;

            try
            {
                // Cancel uses its own options type and result type, but its private overload goes
                // through the same 1FS update request type as UpdateOrders.
                rs = CancelOrders(data.MethodData as CancelOrdersSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // The failed assignment above leaves rs null, so a fresh CancelOrdersSearchResult
                // is built here.
                if (rs == null)
                {
                    rs = new CancelOrdersSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                // The error is written into the status of a result that has no order data, so the
                // caller sees only the PROCESS_FAILURE details.
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Sends the fraud check decision for a pending order to 1FS.
        /// </summary>
        /// <param name="data">MethodData holds the UpdatePendingFraudOrderSearchOptions</param>
        /// <returns>UpdatePendingFraudOrderSearchResult</returns>
        public UpdatePendingFraudOrderSearchResult UpdatePendingFraudOrder(ImplementationDataObject data)
        {
            UpdatePendingFraudOrderSearchResult rs = null;

            try
            {
                // The pending-fraud options are cast with as, so a MethodData of the wrong type
                // reaches the private overload as null.
                rs = UpdatePendingFraudOrder(data.MethodData as UpdatePendingFraudOrderSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new UpdatePendingFraudOrderSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                // This fills the status of a new result with the PROCESS_FAILURE code and the
                // three entries built above.
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Prices the order lines of the first ship-to group with 1FS.
        /// </summary>
        /// <param name="data">MethodData holds the OrderLinePricingSearchOptions</param>
        /// <returns>OrderLinePricingSearchResult</returns>
        public OrderLinePricingSearchResult OrderLinePricing(ImplementationDataObject data)
        {
            OrderLinePricingSearchResult rs = null;

            try
            {
                // A wrong MethodData type becomes a null OrderLinePricingSearchOptions before the
                // private overload sees it.
                rs = OrderLinePricing(data.MethodData as OrderLinePricingSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new OrderLinePricingSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                // This catch receives only exceptions that the private overload did not turn into
                // a helper response itself.
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Retrieves the status of one order from 1FS.
        /// </summary>
        /// <param name="data">MethodData holds the OrderStatusSearchOptions</param>
        /// <returns>OrderStatusSearchResult</returns>
        public OrderStatusSearchResult OrderStatus(ImplementationDataObject data)
        {
            OrderStatusSearchResult rs = null;

            try
            {
                // The status query has no validation step in its private overload, so a null or
                // incomplete request goes straight to BuildOrderStatusRequest.
                rs = OrderStatus(data.MethodData as OrderStatusSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new OrderStatusSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                // This writes the same PROCESS_FAILURE status as the other wrappers, so callers
                // read status the same way for every operation.
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Retrieves the extended status of one order from 1FS.
        /// </summary>
        /// <param name="data">MethodData holds the OrderStatusExtendedSearchOptions</param>
        /// <returns>OrderStatusExtendedSearchResult</returns>
        public OrderStatusExtendedSearchResult OrderStatusExtended(ImplementationDataObject data)
        {
            OrderStatusExtendedSearchResult rs = null;

            try
            {
                // As with OrderStatus, the extended query is built and processed without a
                // validator.
                rs = OrderStatusExtended(data.MethodData as OrderStatusExtendedSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new OrderStatusExtendedSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                // A new OrderStatusExtendedSearchResult carries only this error status.
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        #endregion Public Operations

        #region Private Operations

        /// <summary>
        /// Actual method: submits the orders to 1FS through the universal order service operation
        /// named by the MethodId attribute.
        /// </summary>
        /// <param name="request">SubmitOrdersSearchOptions</param>
        /// <param name="appData">Program Information.</param>
        /// <returns>SubmitOrdersSearchResult</returns>
        private SubmitOrdersSearchResult SubmitOrders(SubmitOrdersSearchOptions request, ApplicationData appData, IEvent iEvent)
        {
            // This stays null until ProcessSubmitOrdersRequest returns. On failure the helper's
            // Response is returned instead.
            SubmitOrdersSearchResult rs = null;
            OE1FSUniversalOrderService.SubmitOrdersRequest _1FSrequest = null;

            try
            {
                // The event is stored before anything else, so a later exception logged by the
                // public wrapper is attributed to this call.
                marsEvent = iEvent;
                // Both identifiers are read again on every call. The build step that follows
                // depends on them, so they must be set first.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");

                // Submission has no validation step. The 1FS request is built from the options and
                // the application data, then the same options are passed again to processing
                // alongside it.
                _1FSrequest = BuildSubmitOrdersRequest(request, appData);
                rs = ProcessSubmitOrdersRequest(request, _1FSrequest, appData);

            }
            catch (Exception ex)
            {
                // The log uses the iEvent parameter; after the assignment above, this is the same
                // event as marsEvent.
                EventServiceHelper.MakeLogEntry("ProcessingError", iEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // The error is appended to the long-lived helper, and its Response is returned
                // instead of rs. Any partial result from processing is discarded.
                SubmitOrdersResponseHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return SubmitOrdersResponseHelper.Response;
            }

            return rs;
        }

        /// <summary>
        /// Actual method: updates existing 1FS orders through the update operation named by the
        /// MethodId attribute.
        /// </summary>
        /// <param name="request">UpdateOrdersSearchOptions</param>
        /// <param name="appData">Program Information.</param>
        /// <returns>UpdateOrdersSearchResult</returns>
        private UpdateOrdersSearchResult UpdateOrders(UpdateOrdersSearchOptions request, ApplicationData appData, IEvent iEvent)
        {
            // The validator's result is held here, so a rejected request is returned with whatever
            // status the validator set.
            UpdateOrdersSearchResult rs = null;
            UpdateOrdersRequest _1FSrequest = null;

            try
            {
                marsEvent = iEvent;
                // These fields must be set before ValidateUpdateOrdersRequest, which reads them
                // rather than appData.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                // The validator assigns this out value, and it alone decides whether a 1FS call is
                // made.
                bool isValidRequest;

                // rs is replaced here and again by processing when the request is valid. If it is
                // invalid, this result is returned unchanged.
                rs = ValidateUpdateOrdersRequest(request, appData, out isValidRequest);

                if (isValidRequest)
                {
                    // The 1FS operation is chosen by the MethodId attribute the validation has just accepted.
                    string methodIdentifier = appData.GetAttributeValueByCd("MethodId");
                    // The 1FS request is built only after validation accepts the options.
                    _1FSrequest = BuildUpdateOrdersRequest(request, appData);
                    // The MethodId value read above is passed to processing so it can pick which
                    // 1FS update operation to invoke.
                    rs = ProcessUpdateOrdersRequest(request, _1FSrequest, methodIdentifier);
                }
                else
                {
                    //validation failed .....
                    EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName,
                        rs.status.DetailedMessage[0].ToString(), Severity.Information);
                }

            }
            catch (Exception ex)
            {
                // This catch also receives exceptions from validation and building, not only from
                // the 1FS call.
                EventServiceHelper.MakeLogEntry("ProcessingError", iEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // Like the other private catches, this returns the helper's Response, so any
                // validation result already in rs is dropped.
                UpdateOrdersResponseHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return UpdateOrdersResponseHelper.Response;
            }

            return rs;
        }

        /// <summary>
        /// Actual method: cancels 1FS orders or order lines through the update operation named by
        /// the MethodId attribute.
        /// </summary>
        /// <param name="request">CancelOrdersSearchOptions</param>
        /// <param name="appData">Program Information.</param>
        /// <returns>CancelOrdersSearchResult</returns>
        private CancelOrdersSearchResult CancelOrders(CancelOrdersSearchOptions request, ApplicationData appData, IEvent iEvent)
        {
            // This is the same validate, build and process sequence as UpdateOrders, with
            // cancel-specific validation and request building.
            CancelOrdersSearchResult rs = null;
            UpdateOrdersRequest _1FSrequest = null;

            try
            {
                marsEvent = iEvent;
                // The validator and the status builders read these fields, so they are refreshed
                // here before ValidateCancelOrdersRequest runs.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // A rejected request leaves isValidRequest false. The validator's result, with its
                // detailed message, is then what the caller receives.
                rs = ValidateCancelOrdersRequest(request, appData, out isValidRequest);

                if (isValidRequest)
                {
                    // The 1FS operation is chosen by the MethodId attribute the validation has just accepted.
                    string methodIdentifier = appData.GetAttributeValueByCd("MethodId");
                    // Cancel builds an UpdateOrdersRequest, so processing goes through the same
                    // 1FS update request type used by UpdateOrders.
                    _1FSrequest = BuildCancelOrdersRequest(request, appData);
                    rs = ProcessCancelOrdersRequest(request, _1FSrequest, methodIdentifier);
                }
                else
                {
                    //validation failed .....
                    EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName,
                        rs.status.DetailedMessage[0].ToString(), Severity.Information);
                }

            }
            catch (Exception ex)
            {
                EventServiceHelper.MakeLogEntry("ProcessingError", iEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // The cancel helper collects the PROCESS_FAILURE error, and its Response becomes
                // the returned result.
                CancelOrdersResponseHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return CancelOrdersResponseHelper.Response;
            }

            return rs;
        }

        /// <summary>
        /// Actual method: sends the fraud check decision for a pending order to 1FS.
        /// </summary>
        /// <param name="request">UpdatePendingFraudOrderSearchOptions</param>
        /// <param name="appData">Program Information.</param>
        /// <returns>UpdatePendingFraudOrderSearchResult</returns>
        private UpdatePendingFraudOrderSearchResult UpdatePendingFraudOrder(UpdatePendingFraudOrderSearchOptions request, ApplicationData appData, IEvent iEvent)
        {
            // This is returned as the validator left it when the fraud request is rejected.
            UpdatePendingFraudOrderSearchResult rs = null;
            UpdatePendingFraudOrderRequest _1FSrequest = null;

            try
            {
                marsEvent = iEvent;
                // The identifiers must be current before ValidateUpdatePendingFraudOrderRequest
                // runs, since it reads the fields rather than appData.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // The validation result is kept as rs so the log call in the else branch can read
                // its first detailed message.
                rs = ValidateUpdatePendingFraudOrderRequest(request, appData, out isValidRequest);

                if (isValidRequest)
                {
                    _1FSrequest = BuildUpdatePendingFraudOrderRequest(request, appData);
                    // Unlike update and cancel, no MethodId value is passed to processing here.
                    rs = ProcessUpdatePendingFraudOrderRequest(request, _1FSrequest);
                }
                else
                {
                    //validation failed .....
                    EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName,
                        rs.status.DetailedMessage[0].ToString(), Severity.Information);
                }

            }
            catch (Exception ex)
            {
                EventServiceHelper.MakeLogEntry("ProcessingError", iEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // The error goes to the fraud helper, whose Response replaces any validation
                // result.
                UpdatePendingFraudOrderResponseHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return UpdatePendingFraudOrderResponseHelper.Response;
            }

            return rs;
        }

        /// <summary>
        /// Actual method: prices the order lines of the first ship-to group with 1FS.
        /// </summary>
        /// <param name="request">OrderLinePricingSearchOptions</param>
        /// <param name="appData">Program Information.</param>
        /// <returns>OrderLinePricingSearchResult</returns>
        private OrderLinePricingSearchResult OrderLinePricing(OrderLinePricingSearchOptions request, ApplicationData appData, IEvent iEvent)
        {
            // This holds the pricing validator's result until processing replaces it.
            OrderLinePricingSearchResult rs = null;
            OrderLinePricingRequest _1FSrequest = null;

            try
            {
                marsEvent = iEvent;
                // The identifiers are refreshed first because ValidateOrderLinePricingRequest
                // reads these fields.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // isValidRequest is set by the validator. When it is false, the request is never
                // built or sent.
                rs = ValidateOrderLinePricingRequest(request, appData, out isValidRequest);

                if (isValidRequest)
                {
                    _1FSrequest = BuildOrderLinePricingRequest(request, appData);
                    // No MethodId value is passed here; pricing processing receives only the
                    // options and the built request.
                    rs = ProcessOrderLinePricingRequest(request, _1FSrequest);
                }
                else
                {
                    //validation failed .....
                    EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName,
                        rs.status.DetailedMessage[0].ToString(), Severity.Information);
                }

            }
            catch (Exception ex)
            {
                EventServiceHelper.MakeLogEntry("ProcessingError", iEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // The pricing helper collects the error, and its Response is returned in place of
                // rs.
                GetOrderLinePricingResponseHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return GetOrderLinePricingResponseHelper.Response;
            }

            return rs;
        }

        /// <summary>
        /// Actual method: retrieves the status of one order from 1FS.
        /// </summary>
        /// <param name="request">OrderStatusSearchOptions</param>
        /// <param name="appData">Program Information.</param>
        /// <returns>OrderStatusSearchResult</returns>
        private OrderStatusSearchResult OrderStatus(OrderStatusSearchOptions request, ApplicationData appData, IEvent iEvent)
        {
            // This query has no validation result to keep, so rs is set only by
            // ProcessOrderStatusResponse.
            OrderStatusSearchResult rs = null;
            OrderStatusesRequest _1FSrequest = null;

            try
            {
                marsEvent = iEvent;
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");

                // The order status request is built directly from the options, with no validator
                // gate.
                _1FSrequest = BuildOrderStatusRequest(request, appData);
                // The processing call takes the built request first and the options second, the
                // reverse of the submit, update and cancel calls.
                rs = ProcessOrderStatusResponse(_1FSrequest, request, appData);

            }
            catch (Exception ex)
            {
                EventServiceHelper.MakeLogEntry("ProcessingError", iEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // The status helper collects the PROCESS_FAILURE error, and its Response is what
                // the caller receives.
                GetOrderStatusResponseHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return GetOrderStatusResponseHelper.Response;
            }

            return rs;
        }

        /// <summary>
        /// Actual method: retrieves the extended status of one order from 1FS.
        /// </summary>
        /// <param name="request">OrderStatusExtendedSearchOptions</param>
        /// <param name="appData">Program Information.</param>
        /// <returns>OrderStatusExtendedSearchResult</returns>
        private OrderStatusExtendedSearchResult OrderStatusExtended(OrderStatusExtendedSearchOptions request, ApplicationData appData, IEvent iEvent)
        {
            OrderStatusExtendedSearchResult rs = null;
            // The extended query also uses an OrderStatusesRequest, the same 1FS request type as
            // the plain status query.
            OrderStatusesRequest _1FSrequest = null;

            try
            {
                marsEvent = iEvent;
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");

                // The request is built without validation, as in OrderStatus.
                _1FSrequest = BuildOrderStatusExtendedRequest(request, appData);
                // The built request and the original options are both passed to processing, in the
                // same order as the plain status query.
                rs = ProcessOrderStatusExtendedResponse(_1FSrequest, request, appData);

            }
            catch (Exception ex)
            {
                EventServiceHelper.MakeLogEntry("ProcessingError", iEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                GetOrderStatusExtendedResponseHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                // The extended-status helper's Response carries the PROCESS_FAILURE error back to
                // the public wrapper.
                return GetOrderStatusExtendedResponseHelper.Response;
            }

            return rs;
        }

        #endregion Private Operations
    }
}
