/*
 * Implements the catalog operations against the 1FS web service. Item inventory lookup calls 1FS
 * through a WCF client and maps the reply into MARS result objects, while the source-code item
 * search only returns a not-implemented status. Each public entry point unpacks an
 * ImplementationDataObject, delegates to a private overload, and turns any escaping exception into
 * a PROCESS_FAILURE status plus a critical log entry. The inventory path runs in a fixed order:
 * cache ProgramId and ClientIdentifier in fields, validate them, build the 1FS request, invoke the
 * service under a child provider event, then translate the reply or the failure status. Statuses
 * come from ErrorFields strings split on '|' into code, detailed-message template and status
 * message, and per-call state lives in instance fields that each call overwrites.
 */
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Catalog;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using OneFSServices.Utilities;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace OneFSServices
{
    /// <summary>
    /// Deriving from MarshalByRefObject means a caller in another application domain reaches the
    /// instance through a proxy rather than a copy; log entries record the friendly name of the
    /// domain the code runs in.
    /// </summary>
    [Serializable]
    public class OneFSCatalogService : MarshalByRefObject, ICatalogImpl
    {
        /// <summary>
        /// Parent event of the current call, stored by each private operation overload; the
        /// provider event is created as its child, and the public catch blocks log against it.
        /// </summary>
        IEvent marsEvent;
        /// <summary>
        /// Operation name recorded by InitializeProviderEvent; UpdateProviderEvent reads it to
        /// decide whether to copy a 1FS error number onto the event.
        /// </summary>
        string operationName;
        /// <summary>
        /// Child event for the outgoing 1FS call, opened by InitializeProviderEvent and closed as
        /// completed or failed by UpdateProviderEvent.
        /// </summary>
        IEvent providerEvent;
        /// <summary>
        /// Last reply from 1FS, assigned by InvokeOneFSForItemInventoryStatus and read by
        /// UpdateProviderEvent; ProcessItemInventoryStatusResponse declares a local of the same
        /// name that hides this field.
        /// </summary>
        ItemInventoryStatusesResponse _1FSresponse;
        /// <summary>
        /// Holds the result object that validation appends errors to and that the inventory path
        /// returns; the same helper serves every call on this instance unless the property is
        /// replaced.
        /// </summary>
        public GetItemInventoryStatusesResponseHelper GetItemInventoryStatusesResponseHelper { get; set; }

        /// <summary>
        /// Read from the application data at the start of each inventory call, validated as
        /// required, and sent to 1FS as the partner identifier.
        /// </summary>
        private string programId = string.Empty;
        /// <summary>
        /// Read alongside programId, validated as required, and sent to 1FS as the client
        /// identifier.
        /// </summary>
        private string clientId = string.Empty;

        public OneFSCatalogService()
        {
            // The helper must exist before the first call, because validation appends errors to it
            // before any 1FS request is built.
            this.GetItemInventoryStatusesResponseHelper = new GetItemInventoryStatusesResponseHelper();
        }

        #region ICatalogImpl Members

        /// <summary>
        /// Method to fetch the Catalog Items based on source code
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>CatalogSourceItemSearchResult</returns>
        public CatalogSourceItemSearchResult GetItemsBySourceCode(ImplementationDataObject data)
        {
            CatalogSourceItemSearchResult result = null;
            try
            {
                // MethodData is cast with 'as', so options of another type arrive as null; the
                // private overload does not read them.
                result = GetItemsBySourceCode(data.MethodData as CatalogSourceItemSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // When the call above throws, result is never assigned, so a new result is created
                // to carry the failure status.
                if (result == null)
                {
                    result = new CatalogSourceItemSearchResult();
                }

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "1FS");
                // ErrorCode holds the numeric first part of the PROCESS_FAILURE string; these
                // entries replace matching {Key} placeholders in its detailed-message template.
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                if (result.status == null)
                {
                    result.status = new ServiceStatus();
                }
                // The returning PopulateStatus overload builds a fresh ServiceStatus, which
                // replaces the one created just above.
                result.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Critical);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Method to fetch the item inventory statuses
        /// </summary>
        /// <param name="data">ImplementationDataObject</param>
        /// <returns>ItemInventoryStatusSearchResult</returns>
		public ItemInventoryStatusSearchResult GetItemInventoryStatuses(ImplementationDataObject data)
		{
            ItemInventoryStatusSearchResult result = null;
            try
            {
                // Options of another type arrive as null after the 'as' cast; once both
                // identifiers are present, the private overload then throws, and this catch turns
                // that into a PROCESS_FAILURE status.
                result = GetItemInventoryStatuses(data.MethodData as ItemInventoryStatusSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (result == null)
                {
                    result = new ItemInventoryStatusSearchResult();
                }

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "1FS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                if (result.status == null)
                {
                    result.status = new ServiceStatus();
                }
                // Unlike the source-code entry point, this uses the in-place overload, so the
                // status object created above is filled and kept.
                PopulateStatus(result.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                // Logged against marsEvent, the event stored by the private overload.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Critical);
                return result;
            }
            return result;
		}

        #endregion

        #region ItemInventory
        /// <summary>
        /// Method to fetch the item inventory status for a specific set of item numbers
        /// </summary>
        /// <param name="searchOptions">ItemInventoryStatusSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">EVENT</param>
        /// <returns>List of ItemInventoryStatuses</returns>
        private ItemInventoryStatusSearchResult GetItemInventoryStatuses(ItemInventoryStatusSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            ItemInventoryStatusesRequest _1FSrequest = null;
            ItemInventoryStatusSearchResult marsResponse = null;
            try
            {
                // Stored first so the provider event and the public catch block log against this
                // call's event.
                marsEvent = iEvent;
                // Cached in fields because validation and the outgoing request read these fields
                // rather than appData.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");

				// Initialize response
                InitializeItemInventoryStatusResponse();

                // validate the method specific request and append to the errors
                bool _isValid = true;
                // This returns the helper's shared response, with a MISSING_REQUIRED_FIELD error
                // appended for the first missing identifier. A failed validation is returned as it
                // is, without building or sending a request.
                marsResponse = ValidateItemInventoryStatusRequest(searchOptions, appData, out _isValid);
                if (!_isValid)
                {
                    return marsResponse;
                }
                // Created when absent so the identifiers below can be attached;
                // BuildItemInventoryStatusRequest copies them into the 1FS WebServiceRequest.
                if (searchOptions.webServiceRequest == null)
                {
                    searchOptions.webServiceRequest = new Obvifen.MMS.Entities.Common.WebServiceRequest();
                }
                searchOptions.webServiceRequest.clientIdentifier = clientId;
                // ProgramId from the application data is sent as the partner identifier.
                searchOptions.webServiceRequest.partnerIdentifier = programId;


                // Build Request
                _1FSrequest = BuildItemInventoryStatusRequest(searchOptions, appData);

                // Process response
                marsResponse = ProcessItemInventoryStatusResponse(_1FSrequest, searchOptions, appData, iEvent);
            }
            catch
            {
                // Rethrows with the original stack trace so the public entry point can produce the
                // PROCESS_FAILURE status.
                throw;
            }
            return marsResponse;
        }

        /// <summary>
        /// Method to initialize the ItemInventoryStatusSearchResult
        /// </summary>
        /// <returns>ItemInventoryStatusSearchResult</returns>
        private ItemInventoryStatusSearchResult InitializeItemInventoryStatusResponse()
        {
            // Only constructs an empty result; it reads and writes no field.
            ItemInventoryStatusSearchResult response = null;
            try
            {
                response = new ItemInventoryStatusSearchResult();
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Method to validate the ItemInventoryStatusRequest and append MARS error messages
        /// </summary>
        /// <param name="searchOptions">ItemInventoryStatusSearchOptions</param>
        /// <returns>ItemInventoryStatusSearchResult</returns>
        private ItemInventoryStatusSearchResult ValidateItemInventoryStatusRequest(ItemInventoryStatusSearchOptions searchOptions, ApplicationData appData, out bool isValid)
        {
            // Checks the cached fields, not searchOptions or appData, so the caller must set
            // programId and clientId first; ProgramIdentifier is checked before ClientIdentifier,
            // so when both are missing only the ProgramIdentifier error is appended.
            isValid = true;
            if (string.IsNullOrEmpty(programId))
            {
                var parameters = new Dictionary<string, string>();
                parameters.Add("RequiredFieldName", "ProgramIdentifier");
                GetItemInventoryStatusesResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                isValid = false;
                return GetItemInventoryStatusesResponseHelper.Response;
            }
            if (string.IsNullOrEmpty(clientId))
            {
                var parameters = new Dictionary<string, string>();
                parameters.Add("RequiredFieldName", "ClientIdentifier");
                GetItemInventoryStatusesResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                isValid = false;
                return GetItemInventoryStatusesResponseHelper.Response;
            }
            
            // When both identifiers are present, the helper's Response is returned unchanged, and
            // the caller later overwrites its local with the processed result.
            return GetItemInventoryStatusesResponseHelper.Response;
        }

        /// <summary>
        /// Method to build the 1FS request
        /// </summary>
        /// <param name="searchOptions">ItemInventoryStatusSearchOptions</param>
        /// <returns>ItemInventoryStatusesRequest</returns>
        private ItemInventoryStatusesRequest BuildItemInventoryStatusRequest(ItemInventoryStatusSearchOptions searchOptions, ApplicationData applicationData)
        {
            ItemInventoryStatusesRequest oneFSItemInventoryRequest = null;
            try
            {
                oneFSItemInventoryRequest = new ItemInventoryStatusesRequest();

                // A null searchOptions gives a request with neither item list nor identifiers; the
                // inventory caller has already dereferenced the options, so it never passes null.
                if (searchOptions != null)
                {
                    oneFSItemInventoryRequest.AvailableQuantityType = searchOptions.availableQuantityType;
                    oneFSItemInventoryRequest.IncludeExpectedBackorderReleaseDate = searchOptions.includeExpectedBackorderReleaseDate;

                    // Each MARS item becomes one 1FS item in the same order; a null list leaves
                    // ItemInventoryStatusRequests unset, and an empty list gives an empty array.
                    if (searchOptions.itemInventoryStatusRequests != null)
                    {
                        List<ItemInventoryStatusRequest> itemInventoryStatusRequests = new List<ItemInventoryStatusRequest>();
                        foreach (var itemInventoryStatusRequest in searchOptions.itemInventoryStatusRequests)
                        {
                            ItemInventoryStatusRequest InventoryStatusRequest = new ItemInventoryStatusRequest();
                            InventoryStatusRequest.CatalogItemNumber = itemInventoryStatusRequest.catalogItemNumber;
                            InventoryStatusRequest.SourceCode = itemInventoryStatusRequest.sourceCode;
                            InventoryStatusRequest.InventoryItemNumber = itemInventoryStatusRequest.inventoryItemNumber;

                            itemInventoryStatusRequests.Add(InventoryStatusRequest);
                        }
                        oneFSItemInventoryRequest.ItemInventoryStatusRequests = itemInventoryStatusRequests.ToArray();   
                    }
                }
                // On the path from GetItemInventoryStatuses, the caller has just ensured
                // webServiceRequest exists, so the identifiers are always copied there.
                if (searchOptions.webServiceRequest != null)
                {
                    oneFSItemInventoryRequest.WebServiceRequest = new WebServiceRequest();
                    oneFSItemInventoryRequest.WebServiceRequest.ClientIdentifier = searchOptions.webServiceRequest.clientIdentifier;
                    oneFSItemInventoryRequest.WebServiceRequest.PartnerIdentifier = searchOptions.webServiceRequest.partnerIdentifier;
                }
            }
            catch
            {
                throw;
            }
            return oneFSItemInventoryRequest;
        }

        /// <summary>
        /// Method to Process the response from 1FS and create the corresponding ItemInventoryStatusSearchResult
        /// </summary>
        /// <param name="_1FSrequest">ItemInventoryStatusesRequest_1FS</param>
        /// <param name="request">ItemInventoryStatusRequest_MARS</param>
        /// <param name="iEvent">parentEvent</param>
        /// <returns>ItemInventoryStatusSearchResult_MARS</returns>
        private ItemInventoryStatusSearchResult ProcessItemInventoryStatusResponse(ItemInventoryStatusesRequest _1FSrequest, ItemInventoryStatusSearchOptions request, ApplicationData appData, IEvent iEvent)
        {

            ItemInventoryStatusSearchResult marsResponse = null;
            ItemInventoryStatusesResponse _1FSresponse = null;
            ServiceStatus _1FSStatus = null;

            try
            {
                marsResponse = new ItemInventoryStatusSearchResult();
                _1FSresponse = new ItemInventoryStatusesResponse();
                // The object created on the line above is replaced by the returned reply; failures
                // are reported through _1FSStatus rather than thrown.
                _1FSresponse = InvokeOneFSForItemInventoryStatus(_1FSrequest, appData, out _1FSStatus);

                // A subsystem failure or timeout status is placed on the helper's Response, which
                // is returned without being initialized from the request; any other status,
                // including success, falls through. The codes compare equal because both sides
                // come from the numeric first part of the same ErrorFields strings.
                if (GetItemInventoryStatusesResponseHelper.Response != null && _1FSStatus != null)
                {
                    long statusCode = _1FSStatus.StatusCode;
                    if (statusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statusCode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        GetItemInventoryStatusesResponseHelper.Response.status = _1FSStatus;
                        return GetItemInventoryStatusesResponseHelper.Response;
                    }
                }

                if (GetItemInventoryStatusesResponseHelper.Response != null)
                {
                    // The helper is initialized from the search options only when the call was
                    // neither a timeout nor a subsystem failure, and its Response becomes the
                    // result.
                    GetItemInventoryStatusesResponseHelper.Initialize(request);
                    marsResponse = GetItemInventoryStatusesResponseHelper.Response;
                }

                if (_1FSresponse != null)
                {
                    // Success and server-error flags are copied whether or not 1FS succeeded.
                    marsResponse.success = _1FSresponse.Success;
                    marsResponse.serverError = _1FSresponse.ServerError;

                    if (_1FSresponse.Success)
                    {
                        // A null or empty item list leaves itemInventoryStatuses unassigned here.
                        if (_1FSresponse.ItemInventoryStatuses != null && _1FSresponse.ItemInventoryStatuses.Length > 0)
                        {
                            List<Obvifen.MMS.Entities.Catalog.ItemInventoryStatus> itemInventoryStatuses = new List<Obvifen.MMS.Entities.Catalog.ItemInventoryStatus>();

                            foreach (ItemInventoryStatus itemInventoryStatus in _1FSresponse.ItemInventoryStatuses)
                            {
                                Obvifen.MMS.Entities.Catalog.ItemInventoryStatus _itemInventoryStatus = new Obvifen.MMS.Entities.Catalog.ItemInventoryStatus();
                                _itemInventoryStatus.success = itemInventoryStatus.Success;
                                // Items that 1FS marks as failed are left out, so the array can be
                                // shorter than the request: three returned items with one failure
                                // give an array of two.
                                if (itemInventoryStatus.Success)
                                {
                                    // AvailableQuantity is converted to a string for the MARS
                                    // entity.
                                    _itemInventoryStatus.availableQuantity = itemInventoryStatus.AvailableQuantity.ToString();
                                    _itemInventoryStatus.availableQuantityType = itemInventoryStatus.AvailableQuantityType;
                                    _itemInventoryStatus.catalogItemNumber = itemInventoryStatus.CatalogItemNumber;
                                    _itemInventoryStatus.expectedBackorderReleaseDate = itemInventoryStatus.ExpectedBackorderReleaseDate;
                                    _itemInventoryStatus.inventoryItemNumber = itemInventoryStatus.InventoryItemNumber;
                                    _itemInventoryStatus.inventoryStatusCode = itemInventoryStatus.InventoryStatusCode;
                                    _itemInventoryStatus.onHandStatus = itemInventoryStatus.OnHandStatus;
                                    _itemInventoryStatus.sourceCode = itemInventoryStatus.SourceCode;

                                    itemInventoryStatuses.Add(_itemInventoryStatus);
                                }
                            }
                            marsResponse.itemInventoryStatuses = itemInventoryStatuses.ToArray();
                        }

                        // A non-zero code already on the status is replaced by the SUCCESS code
                        // and message without adding a detailed message. A zero code gets them
                        // along with the detailed message, and if the SUCCESS code is itself zero,
                        // both steps run. Both checks require marsResponse.status to be non-null.
                        if (marsResponse.status.StatusCode != 0 && _1FSresponse.Success)
                        {
                            PopulateStatus(marsResponse.status, ErrorFields.SUCCESS, null, false);
                        }
                        if (marsResponse.status.StatusCode == 0)
                        {
                            PopulateStatus(marsResponse.status, ErrorFields.SUCCESS, null, true);
                        }
                    }
                    else
                    {
                        // Only the first failed item is reported, and only its first error record:
                        // the record's description becomes the display message and its text the
                        // single detailed message.
                        if (_1FSresponse.ItemInventoryStatuses != null && _1FSresponse.ItemInventoryStatuses.Length > 0)
                        {
                            foreach (var itemInventoryStatus in _1FSresponse.ItemInventoryStatuses)
                            {
                                if (!itemInventoryStatus.Success)
                                {
                                    List<Obvifen.MMS.Entities.Catalog.ErrorRecord> errorRecords = new List<Obvifen.MMS.Entities.Catalog.ErrorRecord>();
                                    foreach (ErrorRecord _1FserrorRecord in itemInventoryStatus.ItemInventoryStatusErrorRecords)
                                    {
                                        Obvifen.MMS.Entities.Catalog.ErrorRecord _errorRecord = new Obvifen.MMS.Entities.Catalog.ErrorRecord();
                                        BuildErrorRecordField(_errorRecord, _1FserrorRecord);
                                        marsResponse.status.DisplayMessage = _errorRecord.errorDescription;
                                        // A new collection replaces any detailed messages already
                                        // on the status.
                                        marsResponse.status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                                        marsResponse.status.DetailedMessage.Add(_errorRecord.errorText);
                                        break;
                                    }
                                    // Set after the record loop, so code 101 applies even when the
                                    // failed item has no error records; in that case the messages
                                    // stay unchanged.
                                    marsResponse.status.StatusCode = 101;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            return marsResponse;
        }

        /// <summary>
        /// Method to get the ItemInventoryStatuses for the ItemInventoryStatusesRequest
        /// </summary>
        /// <param name="_1FSRequest">ItemInventoryStatusesRequest_1FS</param>
        /// <param name="serviceCallStatus">Status of the 1FS call</param>
        /// <returns>_1FSresponse</returns>
        private ItemInventoryStatusesResponse InvokeOneFSForItemInventoryStatus(ItemInventoryStatusesRequest _1FSRequest, ApplicationData appData, out ServiceStatus serviceCallStatus)
        {
            OE1FSWebServiceClient _1FSServiceClient = null;
            try
            {
                // The child event is created and recorded before the client is built, so a failure
                // while constructing the client is still reported on an event.
                InitializeProviderEvent(marsEvent, "getItemInventoryStatuses");
                // The string names an endpoint configuration entry for the WCF client.
                _1FSServiceClient = new OE1FSWebServiceClient("OE1FSWebService");

                // The request object itself is passed to the log entry alongside the message.
                EventServiceHelper.MakeLogEntry("Sending ItemInventoryStatusRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSRequest, Severity.Normal);

                // Reset just before the call so the event's duration covers the 1FS round trip,
                // not event creation and request logging.
                providerEvent.StartDateTime = DateTime.Now;
                _1FSresponse = _1FSServiceClient.getItemInventoryStatuses(_1FSRequest);
                // Closes the event before the status is built; UpdateProviderEvent reads the reply
                // just stored in the field.
                UpdateProviderEvent(Mode.Completed);

                // Logged only when the call returns; failures are logged from the catch blocks
                // instead.
                EventServiceHelper.MakeLogEntry("Received ItemInventoryStatusResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, _1FSresponse, Severity.Normal);

                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch (FaultException<WebServiceException> webServiceException)
            {
                UpdateProviderEvent(Mode.Failed);
                string detailedExceptionMessage;
                // A typed fault carries its WebServiceException as Detail, which becomes a
                // SUBSYTEM_EXCEPTION status with the fault's public message as display message.
                serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException.Detail, out detailedExceptionMessage);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Critical);
            }
            catch (FaultException faultException)
            {
                UpdateProviderEvent(Mode.Failed);
                string detailedExceptionMessage;
                WebServiceException webServiceException;
                Exception _deserializationException;

                // An untyped fault may still carry a WebServiceException in its detail XML; when
                // it cannot be rebuilt, a generic subsystem status is used and the fault itself is
                // logged.
                if (TryBuildWebServiceExceptionObjectFromFaultException(faultException, out webServiceException, out _deserializationException))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out detailedExceptionMessage);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Critical);
                }
                else
                {
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, faultException, AppDomain.CurrentDomain.FriendlyName, Severity.Critical);
                }
            }
            catch (TimeoutException timeoutException)
            {
                // A WCF timeout maps to TIMEOUT, which ProcessItemInventoryStatusResponse returns
                // without reading any reply.
                UpdateProviderEvent(Mode.Failed);
                // An empty, non-null dictionary makes PopulateStatus strip the braces from any
                // placeholder left in the detailed-message template.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeoutException, AppDomain.CurrentDomain.FriendlyName, Severity.Critical);
            }
            catch (Exception ex)
            {
                UpdateProviderEvent(Mode.Failed);
                // Any other exception maps to the same subsystem status as an unreadable fault, so
                // the caller stops processing and returns that status.
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Critical);
            }
            finally
            {
                // Runs on every path, including when the client constructor threw and
                // _1FSServiceClient is still null.
                ServiceClientHelper.CloseOrAbort(_1FSServiceClient);
            }
            return _1FSresponse;
        }

        private ServiceStatus GetMarsStatusFromOneFSResponse(bool errorStatus, ItemInventoryStatusesResponse response)
        {
            ServiceStatus responseStatus = null;        	
            try
            {
                // Returns a fresh INVALID_REQUEST status with its detailed message whatever
                // arguments are passed; neither parameter is read.
                responseStatus = PopulateStatus(ErrorFields.INVALID_REQUEST, null, true);
            }
            catch
            {
                throw;
            }

            return responseStatus;
            
        }

        private void InitializeProviderEvent(IEvent parentEvent, string operationName)
        {
            try
            {
                string serviceCode = "1FS";
                // Stored in the field so UpdateProviderEvent, called later for the same call, can
                // tell which operation the event belongs to.
                this.operationName = operationName;
                // The service code becomes "1FS." plus the operation name, such as
                // "1FS.getItemInventoryStatuses", which EventServiceHelper maps to a service id;
                // the client name comes from marsEvent rather than parentEvent.
                providerEvent = InitializeEvent(serviceCode + "." + operationName, marsEvent.ClientName, parentEvent);
                // Records the event in Started mode; UpdateProviderEvent records it again with its
                // end time and final mode.
                EventServiceHelper.CreateEvent(providerEvent as MMSEvent);
            }
            catch
            {
                throw;
            }
        }

        private IEvent InitializeEvent(string serviceCode, string clientName, IEvent parentEvent)
        {
            IEvent marsProviderEvent = null;
            try
            {
                marsProviderEvent = new MMSEvent();
                // parentEvent must be non-null, because its TransactionID is copied below so the
                // child shares the parent's transaction; a parent that is not an MMSEvent leaves
                // ParentEvent null.
                marsProviderEvent.ParentEvent = parentEvent as MMSEvent;
                // Each provider event gets its own new id.
                marsProviderEvent.EventID = Guid.NewGuid();
                marsProviderEvent.TransactionID = parentEvent.TransactionID;
                marsProviderEvent.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                marsProviderEvent.ClientName = clientName;
                marsProviderEvent.StartDateTime = DateTime.Now;
                marsProviderEvent.Mode = Mode.Started;
            }
            catch
            {
                throw;
            }
            return marsProviderEvent;
        }

        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            long statusCode = 0;

            try
            {
                // Returns the first '|' part as a long, or 0 for a null, blank or non-numeric
                // message: a message such as "42|text|message" gives 42.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    var errorTokens = errorMessage.Split('|');
                    if (errorTokens.Length > 0)
                    {
                        long.TryParse(errorTokens[0], out statusCode);
                    }
                }
            }
            catch
            {
                throw;
            }

            return statusCode;
        }

        private void BuildErrorRecordField(Obvifen.MMS.Entities.Catalog.ErrorRecord errorRecord, ErrorRecord oneFSErrorRecord)
        {
            try
            {
                // Copies the 1FS error record field by field; objectIndexFieldSpecified takes the
                // 1FS ObjectIndexSpecified flag.
                errorRecord.errorDescription = oneFSErrorRecord.ErrorDescription;
                errorRecord.errorNumber = oneFSErrorRecord.ErrorNumber;
                errorRecord.errorPrefix = oneFSErrorRecord.ErrorPrefix;
                errorRecord.errorText = oneFSErrorRecord.ErrorText;
                errorRecord.objectIdentifier = oneFSErrorRecord.ObjectIdentifier;
                errorRecord.objectIndexFieldSpecified = oneFSErrorRecord.ObjectIndexSpecified;
                errorRecord.warningOnly = oneFSErrorRecord.WarningOnly;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the table that maps 1FS error codes to MARS codes from the XML file named by the
        /// 1FSErrCdMapFile app setting.
        /// </summary>
        private void PopulateErrorCodeObject(ErrorCodeMap errorCodeMap)
        {
            Stream configFile = null;
            string xmlFile = string.Empty;
            try
            {

                // Without the setting, xmlFile stays empty and LoadFileToStream throws
                // FileNotFoundException.
                if (System.Configuration.ConfigurationManager.AppSettings["1FSErrCdMapFile"] != null)
                {
                    xmlFile = System.Configuration.ConfigurationManager.AppSettings["1FSErrCdMapFile"].ToString();
                }

                // The list is replaced, so entries from an earlier load do not accumulate.
                errorCodeMap.ErrCdMappings = new List<ErrorCodes>();
                XmlDocument xdoc = new XmlDocument();

                configFile = LoadFileToStream(xmlFile);
                xdoc.Load(configFile);

                XmlNodeList nodeList;
                // The path is relative to the document node, so the root element must be
                // CodeRollUP; each ErrorCodeMap element becomes one entry even if some of its
                // child elements are missing.
                nodeList = xdoc.SelectNodes("CodeRollUP/ErrorCodeMap");

                foreach (XmlNode node in nodeList)
                {
                    ErrorCodes errorcode = new ErrorCodes();
                    foreach (XmlNode chldNode in node.ChildNodes)
                    {
                        // Element names are compared case-sensitively; unknown children are
                        // ignored, and a mapping without RolledUp1FSErrorcodes keeps a null code
                        // list.
                        if (chldNode.Name == "RolledUp1FSErrorcodes")
                        {
                            errorcode.OneFSErrorCodes = new List<string>();
                            foreach (XmlNode c in chldNode.ChildNodes)
                            {
                                if (c.Name == "Errorcode")
                                {
                                    errorcode.OneFSErrorCodes.Add(c.InnerText);
                                }
                            }

                        }
                        else if (chldNode.Name == "MarsErrorCode")
                        {
                            // Kept as text; PopulateServiceStatusResponse parses it into the
                            // numeric status code.
                            errorcode.MarsStatusCode = chldNode.InnerText;

                        }
                        else if (chldNode.Name == "MarsStatusMessage")
                        {
                            errorcode.MarsStatusMessage = chldNode.InnerText;
                        }
                    }
                    errorCodeMap.ErrCdMappings.Add(errorcode);
                }
            }
            catch
            {
                throw;
            }
        }

        private Stream LoadFileToStream(string ConfigFile)
        {
            // Existence is checked first so a missing file fails with its path in the message; an
            // empty path also fails this check.
            if (!File.Exists(ConfigFile)) throw new FileNotFoundException(ConfigFile + " does not exist");
            return File.OpenRead(ConfigFile);
        }

        /// <summary>
        /// Maps each 1FS error record to a MARS status through the XML table, reading the file
        /// again on every call.
        /// </summary>
        private void PopulateServiceStatusResponse(ServiceStatus status, Obvifen.MMS.Entities.Catalog.ErrorRecord[] errorRecords)
        {
            try
            {
                ErrorCodeMap errorCodeMap = new ErrorCodeMap();
                PopulateErrorCodeObject(errorCodeMap);
                status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                // StatusCode and StatusMessage are overwritten for each record, so the last record
                // decides them, while DetailedMessage gains one line per record.
                foreach (Obvifen.MMS.Entities.Catalog.ErrorRecord er in errorRecords)
                {
                    bool isMapped = false;
                    foreach (ErrorCodes errorCode in errorCodeMap.ErrCdMappings)
                    {
                        // The lookup key is the prefix followed by the number, so prefix "E" and
                        // number 12 match an Errorcode of "E12"; the first mapping containing the
                        // key wins.
                        if (errorCode.OneFSErrorCodes.Any(e => e.Equals(er.errorPrefix + er.errorNumber)))
                        {
                            long outvalue;
                            // A mapping whose MarsErrorCode is not numeric sets code 0.
                            status.StatusCode = long.TryParse(errorCode.MarsStatusCode, out outvalue) ? outvalue : 0;
                            status.StatusMessage = errorCode.MarsStatusMessage;
                            isMapped = true;
                            break;
                        }
                    }
                    // Records with no mapping get code 103 and the generic data-validation
                    // message.
                    if (!isMapped)
                    {
                        status.StatusCode = 103; // Please re-check the Order Request.Data Validation with 1FS
                        status.StatusMessage = "Please re-check the Order Request.Data Validation with 1FS";
                    }
                    // Each line has the form ErrorNumber:n|ErrorDescription:d|ErrorText:t.
                    status.DetailedMessage.Add("ErrorNumber:" + er.errorNumber + "|ErrorDescription:" + er.errorDescription + "|ErrorText:" + er.errorText);
                }
            }
            catch
            {
                throw;
            }
        }

        private void UpdateProviderEvent(Mode mode)
        {
            try
            {
                // Called once per 1FS call, on success or failure, to close the event opened by
                // InitializeProviderEvent.
                providerEvent.EndDateTime = DateTime.Now;
                providerEvent.Mode = mode;
                // Only for the inventory operation, the first top-level error number in the stored
                // 1FS reply becomes the event's status code; the check reads the field, not a
                // local.
                if (operationName == "getItemInventoryStatuses")
                {
                    if (_1FSresponse != null && _1FSresponse.ItemInventoryStatusesErrorRecords != null && _1FSresponse.ItemInventoryStatusesErrorRecords.Length > 0)
                        (providerEvent as MMSEvent).StatusCode = _1FSresponse.ItemInventoryStatusesErrorRecords[0].ErrorNumber;
                }
                EventServiceHelper.CreateEvent(providerEvent as MMSEvent);
            }
            catch
            {
                throw;
            }
        }
        
        /// <summary>
        /// Method to populate the ServiceStatus object
        /// </summary>
        /// <param name="status">ServiceStatus</param>
        /// <param name="errorMessage">ErrorMessage</param>
        /// <param name="populateDetailedMessage">Boolean</param>
        private void PopulateStatus(ServiceStatus status, string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            int statusCode = 0;
            try
            {
                // A null status is ignored without error; otherwise existing detailed messages are
                // kept and at most one is appended.
                if (status != null)
                {
                    if (status.DetailedMessage == null)
                    {
                        status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                    }

                    // Error fields must have at least three '|' parts, because part 2 is always
                    // read. With fewer parts no status is set.
                    string[] errorComponents = errorMessage.Split('|');
                    if (errorComponents.Length > 2)
                    {
                        // The code comes from int parsing, so a non-numeric first part, or one
                        // outside the int range, gives 0.
                        status.StatusCode = int.TryParse(errorComponents[0], out statusCode) ? statusCode : 0;
                        if (populateDetailedMessage)
                        {
                            string detailedMessage = errorComponents[1];

                            // Each {Key} is replaced by its value and leftover braces are then
                            // removed: "Missing {RequiredFieldName}" with
                            // RequiredFieldName=ClientIdentifier becomes "Missing
                            // ClientIdentifier", and an unmatched "{Other}" becomes "Other". With
                            // null parameters the braces stay.
                            if (parameters != null)
                            {
                                foreach (var parameter in parameters)
                                {
                                    detailedMessage = detailedMessage.Replace(string.Format("{{{0}}}", parameter.Key), parameter.Value);
                                }
                                detailedMessage = detailedMessage.Replace("{", "");
                                detailedMessage = detailedMessage.Replace("}", "");
                            }
                            status.DetailedMessage.Add(detailedMessage);
                        }

                        // The third part is the status message; any further parts are ignored.
                        status.StatusMessage = errorComponents[2];
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Method to populate the ServiceStatus object
        /// </summary>
        /// <param name="errorMessage">ErrorMessage</param>
        /// <param name="populateDetailedMessage">Boolean</param>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            int statusCode = 0;
            string detailedMessage;
            ServiceStatus status = null;
            try
            {
                // Works like the in-place overload, but always on a new status with a new
                // DetailedMessage, so nothing from an earlier status carries over.
                status = new ServiceStatus();
                status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                string[] errorComponents = errorMessage.Split('|');
                // With fewer than three '|' parts, the status is returned with nothing set beyond
                // the empty DetailedMessage.
                if (errorComponents.Length > 2)
                {
                    status.StatusCode = int.TryParse(errorComponents[0], out statusCode) ? statusCode : 0;
                    if (populateDetailedMessage)
                    {
                        detailedMessage = errorComponents[1];

                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                detailedMessage = detailedMessage.Replace(string.Format("{{{0}}}", parameter.Key), parameter.Value);
                            }
                            detailedMessage = detailedMessage.Replace("{", "");
                            detailedMessage = detailedMessage.Replace("}", "");
                        }
                        status.DetailedMessage.Add(detailedMessage);
                    }

                    status.StatusMessage = errorComponents[2];
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// Method to get the MARS status object from the 1FS WebServiceException object
        /// </summary>
        /// <param name="faultException">WebServiceException object</param>
        /// <param name="detailedExceptionMessage">Out parameter for detailed Exception as string</param>
        /// <returns>Updated MARS Status object</returns>
        private ServiceStatus GetMarsStatusFromWebServiceException(WebServiceException faultException, out string detailedExceptionMessage)
        {
            ServiceStatus status = null;
            string publicMessage = null;
            detailedExceptionMessage = string.Empty;

            try
            {
                publicMessage = faultException.publicMessage;
                detailedExceptionMessage = faultException.exceptionMessage;

                // No parameters are passed, so placeholders in the SUBSYTEM_EXCEPTION template
                // keep their braces; the public message becomes the display message. The
                // SUBSYTEM_EXCEPTION code makes ProcessItemInventoryStatusResponse return early.
                status = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, publicMessage);
                // The exception message follows the template text as a second detailed message,
                // and is also returned through the out parameter for logging.
                status.DetailedMessage.Add(detailedExceptionMessage);
            }
            catch
            {
                throw;
            }

            return status;
        }

        /// <summary>
        /// Method to deserialize the Detail section of a Fault exception to a WebServiceException object
        /// </summary>
        /// <param name="faultException">Fault exception raised in response to a WCF call</param>
        /// <returns>True if the WebServiceException object could be built from the custom Detail section of the FaultException</returns>
        private bool TryBuildWebServiceExceptionObjectFromFaultException(FaultException faultException, out WebServiceException webServiceException, out Exception detailedException)
        {
            detailedException = null;
            webServiceException = null;
            try
            {
                // Any exception from reading, parsing or deserializing is caught below, stored in
                // detailedException and turned into a false result.
                string xmlFaultDetailContent_WebServiceException = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();

                // Deserialize the custom Fault detail back to get the WebServiceException Object
                // Step 1: Load the exception details from 1FS
                XmlDocument xmlDocumentFaultDetail = new XmlDocument();
                xmlDocumentFaultDetail.LoadXml(xmlFaultDetailContent_WebServiceException);

                // Step 2: Create a New Xml document with an enclosing Root node WebServiceException
                XmlDocument xmlDocumentWithRootNode = new XmlDocument();
                XmlElement rootElement = xmlDocumentWithRootNode.CreateElement("WebServiceException");
                xmlDocumentWithRootNode.AppendChild(rootElement);

                // Step 3: Copy the contents from the 1FS exception Detail node to the copied contents into the new Xml document that has a root node defined
                // as required by the deserializer to create an object of type WebServiceException
                rootElement.InnerXml = xmlDocumentFaultDetail.DocumentElement.InnerXml;
                string xmlDocumentWithRootNodeAsXmlString = xmlDocumentWithRootNode.OuterXml;

                XmlSerializer serializer = new XmlSerializer(typeof(WebServiceException));
                // webServiceException stays null whenever false is returned.
                webServiceException = (WebServiceException)serializer.Deserialize(new StringReader(xmlDocumentWithRootNodeAsXmlString));
            }
            catch (Exception ex)
            {
                detailedException= ex;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method to populate the ServiceStatus object
        /// </summary>
        /// <param name="errorMessage">ErrorMessage</param>
        /// <param name="populateDetailedMessage">Boolean</param>
        /// <param name="displayMessage">DisplayMessage</param>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage, string displayMessage)
        {
            ServiceStatus status = null;
            try
            {
                // The display message is set even when the error string has fewer than three parts
                // and nothing else was filled.
                status = PopulateStatus(errorMessage, parameters, populateDetailedMessage);
                status.DisplayMessage = displayMessage;
            }
            catch
            {
                throw;
            }
            return status;
        }

        #endregion

        #region SourceCodeCatalogItems

        /// <summary>
        /// Method to fetch the Catalog Items based on source code
        /// </summary>
        /// <param name="searchOptions">CatalogSourceItemSearchOptions</param>
        /// <param name="appData">ApplicationData</param>
        /// <param name="iEvent">EVENT</param>
        /// <returns>CatalogSourceItemSearchResult</returns>
        private CatalogSourceItemSearchResult GetItemsBySourceCode(CatalogSourceItemSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            CatalogSourceItemSearchResult response = null;

            try
            {
                // Stored so the public catch block logs against this call's event.
                marsEvent = iEvent;

                response = new CatalogSourceItemSearchResult();
                // Every call returns only a NOT_IMPLEMENTED status with its detailed message; the
                // search options are not read and 1FS is not called.
                response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);

                // The built response is logged at normal severity before it is returned.
                EventServiceHelper.MakeLogEntry("CatalogSourceCodeItemsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, response, Severity.Normal);
            }
            catch
            {
                throw;
            }
            return response;
        }

        #endregion
    }
}
