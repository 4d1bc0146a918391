namespace OneFSServices
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ServiceModel;
    using System.Xml;
    using MarsFramework;
    using MarsFramework.Helpers;
    using MarsFramework.Interfaces;
    using Obvifen.MMS.Entities.Common;
    using Obvifen.MMS.Entities.Core;
    using Obvifen.MMS.Entities.Performance;
    using Obvifen.MMS.Entities.Performance.Interfaces;
    using OneFSServices.Utilities;
    using System.Linq;

    /// <summary>
    /// Implements service methods defined in the contract IParticipant.
    /// </summary>
    public partial class OneFSParticipantService : MarshalByRefObject, IParticipantImpl, IDisposable
    {
        /// <summary>
        /// Invoke service method to EncryptToRedirectToken
        /// </summary>
        /// <param name="request">EncryptToRedirect{request}</param>
        /// <returns>EncryptToRedirectToken</returns>
        private OE1FSTokenService.EncryptToRedirectTokenResponse InvokeOneFSserviceForEncryptToRedirectToken(OE1FSTokenService.EncryptToRedirectTokenRequest request)
        {
            // The response stays null if the event setup or client creation below throws.
            OE1FSTokenService.EncryptToRedirectTokenResponse encryptToRedirectTokenResponse = null;
            OE1FSTokenService.OE1FSWebServiceClient webServiceClient = null;
            try
            {
                ////Create event
                this.InitializeProviderEvent(this.marsEvent, "encryptToRedirectToken", "OE1FSTokenService");
                ////Invoke 1FS Service
                webServiceClient = new OE1FSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                encryptToRedirectTokenResponse = new OE1FSTokenService.EncryptToRedirectTokenResponse();

                ////Logging the EncryptToRedirectToken request
                EventServiceHelper.MakeLogEntry("Sending EncryptToRedirectToken Request to 1FS", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Severity.Information);

                // The start time is reset just before the remote call, so the event's duration
                // covers only the call and not the setup and logging above.
                this.providerEvent.StartDateTime = DateTime.Now;
                encryptToRedirectTokenResponse = webServiceClient.encryptToRedirectToken(request);
                // This stamps the end time and records the event a second time, now in Processed
                // mode. Each call therefore produces a Received record and a final record.
                this.UpdateProviderEvent(Mode.Processed);

                ////Logging the EncryptToRedirectToken response
                EventServiceHelper.MakeLogEntry("Received EncryptToRedirectToken Response from 1FS", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, encryptToRedirectTokenResponse, Severity.Information);
            }
            catch (FaultException<OE1FSTokenService.WebServiceException> ex1)
            {
                this.UpdateProviderEvent(Mode.Error);
                string exceptionMessage;
                // The typed fault has already been deserialized by WCF, so its Detail maps
                // straight to a status. The exception message goes only to the log.
                this.EncryptToRedirectTokenResponseHelper.AppendError(this.GetMarsStatusFromWebServiceException(ex1.Detail, out exceptionMessage));
                EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, exceptionMessage, Severity.Error);
            }
            catch (FaultException ex2)
            {
                this.UpdateProviderEvent(Mode.Error);
                string exceptionMessage;
                OE1FSTokenService.WebServiceException detailedException;
                Exception unableToDeserializeException;
                // An untyped fault may still carry a WebServiceException in its detail XML. The
                // detail is parsed by hand here; if that fails, the generic subsystem error is
                // used instead.
                if (this.TryBuildWebServiceExceptionObjectFromFaultException(ex2, out detailedException, out unableToDeserializeException))
                {
                    ////Get ErrorStatus from ExceptionDetails record
                    this.EncryptToRedirectTokenResponseHelper.AppendError(this.GetMarsStatusFromWebServiceException(detailedException, out exceptionMessage));
                    EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, AppDomain.CurrentDomain.FriendlyName, exceptionMessage, Severity.Error);
                }
                else
                {
                    ////Get SubsystemException if WebServiceException Serialisation fails.               
                    this.EncryptToRedirectTokenResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    // No detail object is available here, so the fault exception itself is logged.
                    EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, ex2, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                }
            }
            catch (TimeoutException ex)
            {
                this.UpdateProviderEvent(Mode.Error);
                this.EncryptToRedirectTokenResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            catch (Exception ex)
            {
                this.UpdateProviderEvent(Mode.Error);
                this.EncryptToRedirectTokenResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", this.providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            finally
            {
                ServiceClientHelper.CloseOrAbort(webServiceClient);
            }

            // If the call fails after the placeholder instance is created, this returns that empty
            // instance rather than null. Failures are reported only through
            // EncryptToRedirectTokenResponseHelper.
            return encryptToRedirectTokenResponse;
        }

        /// <summary>
        /// Populate attributes for Custom Parameter object
        /// </summary>
        /// <param name="customParameter">Custom Parameter </param>
        /// <param name="cp">Custom Parameter Object</param>
        private void BuildCustomParameterField(Obvifen.MMS.Entities.Common.CustomParameter customParameter, OneFSServices.CustomParameter cp)
        {
            try
            {
                // Plain field-by-field copy. Both arguments must be non-null.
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
                // A bare throw rethrows with the original stack trace. This catch adds no
                // handling.
                throw;
            }
        }

        /// <summary>
        /// Build Status Code and error message.
        /// </summary>
        /// <param name="status"> ServiceStatus </param>
        /// <param name="oneFSResponse"> ParticipantConfigurationsResponse </param>
        private void BuildResponseStatusField(ServiceStatus status, OE1FSTokenService.ParticipantConfigurationsResponse oneFSResponse)
        {
            try
            {             
                // oneFSResponse itself must be non-null. A null or empty inner array leaves status
                // untouched, and only the first inner response is examined.
                if (oneFSResponse.ParticipantConfigurationResponses != null && oneFSResponse.ParticipantConfigurationResponses.Length > 0)
                {
                    if (!oneFSResponse.ParticipantConfigurationResponses[0].ServerError && oneFSResponse.ParticipantConfigurationResponses[0].Success)
                    {
                        this.PopulateStatus(status, ErrorFields.SUCCESS, null, true);
                    }
                    else
                    {
                        ////Invalid data Token.Data Validation failed with 1FS
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords.Length > 0)
                        {////Sending back error from OneFS in case of exception response
                            // Code 102 is set directly instead of through PopulateStatus. The new
                            // Collection replaces any detail list already on the status.
                            status.StatusCode = 102;
                            status.StatusMessage = "Please re-check the Token.Data Validation failed with 1FS";
                            status.DetailedMessage = new Collection<string>();
                            // Only the first error record is reported. For example, number 7,
                            // description "Bad" and text "x" give
                            // "ErrorNumber:7|ErrorDescription:Bad|ErrorText:x".
                            status.DetailedMessage.Add("ErrorNumber:" + oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords[0].ErrorNumber + "|ErrorDescription:" + oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords[0].ErrorDescription + "|ErrorText:" + oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords[0].ErrorText);
                        }
                        else
                        {////Failed to Register
                            this.PopulateStatus(status, ErrorFields.FAIL, null, true);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Build Status Code and error message for a participant login response.
        /// </summary>
        /// <param name="status"> ServiceStatus </param>
        /// <param name="oneFSResponse"> ParticipantLoginResponse </param>
        /// <returns>ServiceStatus</returns>
        private Obvifen.MMS.Entities.Core.ServiceStatus BuildStatusFieldForTokenRequest(Obvifen.MMS.Entities.Core.ServiceStatus status, OE1FSTokenService.ParticipantLoginResponse oneFSResponse)
        {
            try
            {
                // A null response leaves status exactly as passed in and returns it unchanged.
                if (oneFSResponse != null)
                {
                    if (!(oneFSResponse.ServerError) && oneFSResponse.Success)
                    {
                        this.PopulateStatus(status, ErrorFields.SUCCESS, null, true);
                    }
                    else
                    {
                        ////Invalid data Token.Data Validation failed with 1FS
                        if (oneFSResponse.ParticipantLoginErrorRecords != null && oneFSResponse.ParticipantLoginErrorRecords.Length > 0)
                        {////Sending back error from OneFS in case of exception response
                            status.StatusCode = 102;
                            status.StatusMessage = "Please re-check the request.Data Validation failed with 1FS";
                            status.DetailedMessage = new Collection<string>();
                            status.DetailedMessage.Add("ErrorNumber:" + oneFSResponse.ParticipantLoginErrorRecords[0].ErrorNumber + "|ErrorDescription:" + oneFSResponse.ParticipantLoginErrorRecords[0].ErrorDescription + "|ErrorText:" + oneFSResponse.ParticipantLoginErrorRecords[0].ErrorText);
                        }
                        else
                        {////Failed to Register
                            this.PopulateStatus(status, ErrorFields.FAIL, null, true);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }

            return status;
        }

        /// <summary>
        /// Build Status Code and error message for a participant items response.
        /// </summary>
        /// <param name="status"> ServiceStatus </param>
        /// <param name="oneFSResponse"> ParticipantItemsResponse </param>
        private void BuildResponseStatusField(ServiceStatus status, ParticipantItemsResponse oneFSResponse)
        {
            try
            {
                // A null response leaves status unchanged. Only the first error record is
                // reported.
                if (oneFSResponse != null)
                {
                    if (oneFSResponse.ServerError == false && oneFSResponse.Success)
                    {
                        this.PopulateStatus(status, ErrorFields.SUCCESS, null, true);
                    }
                    else
                    {
                        ////Invalid data Token.Data Validation failed with 1FS
                        if (oneFSResponse.ParticipantItemsErrorRecords != null && oneFSResponse.ParticipantItemsErrorRecords.Length > 0)
                        {////Sending back error from OneFS in case of exception response
                            status.StatusCode = 102;
                            status.StatusMessage = "Please re-check the request.Data Validation failed with 1FS";
                            status.DetailedMessage = new Collection<string>();
                            status.DetailedMessage.Add("ErrorNumber:" + oneFSResponse.ParticipantItemsErrorRecords[0].ErrorNumber + "|ErrorDescription:" + oneFSResponse.ParticipantItemsErrorRecords[0].ErrorDescription + "|ErrorText:" + oneFSResponse.ParticipantItemsErrorRecords[0].ErrorText);
                        }
                        else
                        {////Failed to Register
                            this.PopulateStatus(status, ErrorFields.FAIL, null, true);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Build Status Code and error message to EncryptToMiniToken
        /// </summary>
        /// <param name="status"> ServiceStatus </param>
        /// <param name="oneFSResponse"> EncryptToMiniTokenResponse </param>
        private void BuildResponseStatusField(ServiceStatus status, OE1FSTokenService.EncryptToMiniTokenResponse oneFSResponse)
        {
            try
            {
                if (oneFSResponse != null)
                {
                    if (!oneFSResponse.ServerError && oneFSResponse.Success)
                    {
                        this.PopulateStatus(status, ErrorFields.SUCCESS, null, true);
                    }
                    else
                    {
                        ////Below logic is for sending back error to the client handler.
                        if (oneFSResponse.EncryptToMiniTokenErrorRecords != null && oneFSResponse.EncryptToMiniTokenErrorRecords.Length > 0)
                        {
                            // The error number is compared as a string, so only exactly "1" maps
                            // to INVALID_REQUEST. Any other value, such as "01", becomes
                            // UNKNOWN_ERROR.
                            if (oneFSResponse.EncryptToMiniTokenErrorRecords[0].ErrorNumber == "1")
                            {
                                ////Exception Handling for Invalid Registration Participant             
                                this.PopulateStatus(status, ErrorFields.INVALID_REQUEST, null, true);
                            }
                            else
                            {
                                ////Exception Handling for other Participant .             
                                this.PopulateStatus(status, ErrorFields.UNKNOWN_ERROR, null, true);
                            }

                            // PopulateStatus has already created DetailedMessage and added its own
                            // text, so this is the second entry. For example:
                            // "ErrorNumber:7|ErrorDescription:Bad|ErrorText:x".
                            status.DetailedMessage.Add("ErrorNumber:" + oneFSResponse.EncryptToMiniTokenErrorRecords[0].ErrorNumber + "|ErrorDescription:" + oneFSResponse.EncryptToMiniTokenErrorRecords[0].ErrorDescription + "|ErrorText:" + oneFSResponse.EncryptToMiniTokenErrorRecords[0].ErrorText);
                        }
                        else
                        {
                            this.PopulateStatus(status, ErrorFields.UNKNOWN_ERROR, null, true);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Build Status Code and error message to DecryptFromMiniToken
        /// </summary>
        /// <param name="status"> ServiceStatus </param>
        /// <param name="oneFSResponse"> DecryptFromMiniTokenResponse </param>
        private void BuildResponseStatusField(ServiceStatus status, OE1FSTokenService.DecryptFromMiniTokenResponse oneFSResponse)
        {
            try
            {
                if (oneFSResponse != null)
                {
                    if (!oneFSResponse.ServerError && oneFSResponse.Success)
                    {
                        this.PopulateStatus(status, ErrorFields.SUCCESS, null, true);
                    }
                    else
                    {
                        ////Below logic is for sending back error to the client handler.
                        if (oneFSResponse.DecryptFromMiniTokenErrorRecords != null && oneFSResponse.DecryptFromMiniTokenErrorRecords.Length > 0)
                        {
                            if (oneFSResponse.DecryptFromMiniTokenErrorRecords[0].ErrorNumber == "1")
                            {
                                ////Exception Handling for Invalid Registration Participant             
                                this.PopulateStatus(status, ErrorFields.INVALID_REQUEST, null, true);
                            }
                            else
                            {
                                ////Exception Handling for other Participant .             
                                this.PopulateStatus(status, ErrorFields.UNKNOWN_ERROR, null, true);
                            }

                            status.DetailedMessage.Add("ErrorNumber:" + oneFSResponse.DecryptFromMiniTokenErrorRecords[0].ErrorNumber + "|ErrorDescription:" + oneFSResponse.DecryptFromMiniTokenErrorRecords[0].ErrorDescription + "|ErrorText:" + oneFSResponse.DecryptFromMiniTokenErrorRecords[0].ErrorText);
                        }
                        else
                        {
                            this.PopulateStatus(status, ErrorFields.UNKNOWN_ERROR, null, true);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Build Status Code and error message to DecryptMiniTokenToPaxToken
        /// </summary>
        /// <param name="status"> ServiceStatus </param>
        /// <param name="oneFSResponse"> DecryptMiniTokenToPaxTokenResponse </param>
        private void BuildResponseStatusField(ServiceStatus status, OE1FSTokenService.DecryptMiniTokenToPaxTokenResponse oneFSResponse)
        {
            try
            {
                if (oneFSResponse != null)
                {
                    if (!oneFSResponse.ServerError && oneFSResponse.Success)
                    {
                        this.PopulateStatus(status, ErrorFields.SUCCESS, null, true);
                    }
                    else
                    {
                        ////Below logic is for sending back error to the client handler.
                        if (oneFSResponse.DecryptMiniTokenToPaxTokenErrorRecords != null && oneFSResponse.DecryptMiniTokenToPaxTokenErrorRecords.Length > 0)
                        {
                            if (oneFSResponse.DecryptMiniTokenToPaxTokenErrorRecords[0].ErrorNumber == "1")
                            {
                                ////Exception Handling for Invalid Registration Participant             
                                this.PopulateStatus(status, ErrorFields.INVALID_REQUEST, null, true);
                            }
                            else
                            {
                                ////Exception Handling for other Participant .             
                                this.PopulateStatus(status, ErrorFields.UNKNOWN_ERROR, null, true);
                            }

                            status.DetailedMessage.Add("ErrorNumber:" + oneFSResponse.DecryptMiniTokenToPaxTokenErrorRecords[0].ErrorNumber + "|ErrorDescription:" + oneFSResponse.DecryptMiniTokenToPaxTokenErrorRecords[0].ErrorDescription + "|ErrorText:" + oneFSResponse.DecryptMiniTokenToPaxTokenErrorRecords[0].ErrorText);
                        }
                        else
                        {
                            this.PopulateStatus(status, ErrorFields.UNKNOWN_ERROR, null, true);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Build Status Code and error message to EncryptToRedirectToken
        /// </summary>
        /// <param name="status"> ServiceStatus </param>
        /// <param name="oneFSResponse">EncryptToRedirectTokenResponse </param>
        private void BuildResponseStatusField(ServiceStatus status, OE1FSTokenService.EncryptToRedirectTokenResponse oneFSResponse)
        {
            try
            {
                if (oneFSResponse != null)
                {
                    if (!oneFSResponse.ServerError && oneFSResponse.Success)
                    {
                        this.PopulateStatus(status, ErrorFields.SUCCESS, null, true);
                    }
                    else
                    {
                        ////Below logic is for sending back error to the client handler.
                        if (oneFSResponse.EncryptToRedirectTokenErrorRecords != null && oneFSResponse.EncryptToRedirectTokenErrorRecords.Length > 0)
                        {
                            if (oneFSResponse.EncryptToRedirectTokenErrorRecords[0].ErrorNumber == "1")
                            {
                                ////Exception Handling for Invalid Registration Participant             
                                this.PopulateStatus(status, ErrorFields.INVALID_REQUEST, null, true);
                            }
                            else
                            {
                                ////Exception Handling for other Participant .             
                                this.PopulateStatus(status, ErrorFields.UNKNOWN_ERROR, null, true);
                            }

                            status.DetailedMessage.Add("ErrorNumber:" + oneFSResponse.EncryptToRedirectTokenErrorRecords[0].ErrorNumber + "|ErrorDescription:" + oneFSResponse.EncryptToRedirectTokenErrorRecords[0].ErrorDescription + "|ErrorText:" + oneFSResponse.EncryptToRedirectTokenErrorRecords[0].ErrorText);
                        }
                        else
                        {
                            this.PopulateStatus(status, ErrorFields.UNKNOWN_ERROR, null, true);
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Gets token paramater value by name
        /// </summary>
        /// <param name="parms">Array of token parameters.</param>
        /// <param name="parmName">Name of token to search for.</param>
        /// <returns>Existing token parameter value, or null.</returns>
        private string getTokenParmValue(OE1FSTokenService.NameValueParameter[] parms, string parmName)
        {
            string returnValue = null;

            // The match ignores case by upper-casing both names, and entries with a null name are
            // skipped. A null parms array throws.
            IEnumerable<OE1FSTokenService.NameValueParameter> results = parms.Where(ap => ap.ParameterName != null && ap.ParameterName.ToUpper() == parmName.ToUpper());

            // The query runs once for Count and again for ElementAt. The first match wins, and
            // null means no match.
            if (results.Count() != 0)
            {
                returnValue = results.ElementAt(0).ParameterValue;
            }

            return returnValue;
        }

        /// <summary>
        /// Get Participant Parameter Value By name.
        /// </summary>
        /// <param name="participantParameters">Participant parameters to search.</param>
        /// <param name="parameterName">Name of the parameter to search for.</param>
        /// <returns>Parameter value, or an empty string.</returns>
        private string GetParameterValueByName(Collection<Obvifen.MMS.Entities.Common.NameValueParameter> participantParameters, string parameterName)
        {
            string parameterValue = string.Empty;
            try
            {
                // The match is exact and case-sensitive, and the first match wins. Null entries
                // and empty names are skipped. A null collection throws.
                foreach (Obvifen.MMS.Entities.Common.NameValueParameter parameter in participantParameters)
                {
                    if (parameter != null)
                    {
                        if (!string.IsNullOrEmpty(parameter.parameterName))
                        {
                            if (parameter.parameterName == parameterName)
                            {
                                parameterValue = parameter.parameterValue;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
            // An empty string, not null, means the name was not found.
            return parameterValue;
        }

        #region Service Monitoring Methods

        /// <summary>
        /// Initialize Provider Event
        /// </summary>
        /// <param name="parentEvent"> Parent IEvent </param>
        /// <param name="operationName"> Operation Name </param>
        /// <param name="providerClass"> Provider Class </param>
        private void InitializeProviderEvent(IEvent parentEvent, string operationName, string providerClass)
        {
            try
            {
                // The operation name is kept so that UpdateProviderEvent can choose which response
                // supplies the event status code.
                this.operationName = operationName;
                // The service code is "<providerClass>.<operationName>", for example
                // "OE1FSTokenService.encryptToRedirectToken". The client name always comes from
                // this.marsEvent, whatever parentEvent is passed.
                this.providerEvent = this.InitializeEvent(providerClass + "." + operationName, marsEvent.ClientName, parentEvent);
                // The event is recorded at creation in Received mode. UpdateProviderEvent records
                // it again with its final mode.
                EventServiceHelper.CreateEvent(this.providerEvent as MMSEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Initialize event
        /// </summary>
        /// <param name="serviceCode"> Service Code </param>
        /// <param name="clientName"> Client Name </param>
        /// <param name="parentEvent"> Parent Event </param>
        private IEvent InitializeEvent(string serviceCode, string clientName, IEvent parentEvent)
        {
            IEvent iEvent = null;

            try
            {
                iEvent = new MMSEvent();
                // If parentEvent is not an MMSEvent, the cast yields null and the event has no
                // parent link.
                iEvent.ParentEvent = parentEvent as MMSEvent;
                iEvent.EventID = Guid.NewGuid();
                // parentEvent must be non-null because its TransactionID is read. Sharing that ID
                // ties the child event to the parent transaction.
                iEvent.TransactionID = parentEvent.TransactionID;
                iEvent.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                iEvent.ClientName = clientName;
                iEvent.StartDateTime = DateTime.Now;
                iEvent.Mode = Mode.Received;
            }
            catch
            {
                throw;
            }

            return iEvent;
        }

        /// <summary>
        /// Update Provider Event
        /// </summary>
        /// <param name="mode">Event Mode</param>
        private void UpdateProviderEvent(Mode mode)
        {
            try
            {
                this.providerEvent.EndDateTime = DateTime.Now;
                this.providerEvent.Mode = mode;

                // Only these two operation names copy an error number into the event. Every other
                // operation, encryptToRedirectToken included, leaves StatusCode unchanged.
                if (this.operationName == "getParticipantConfigurations")
                {
                    if (this.oneFSParticipantConfigurationsResponse != null)
                    {
                        if (this.oneFSParticipantConfigurationsResponse.ParticipantConfigurationsResponseErrorRecords != null && this.oneFSParticipantConfigurationsResponse.ParticipantConfigurationsResponseErrorRecords.Length > 0)
                        {
                            (this.providerEvent as MMSEvent).StatusCode = this.oneFSParticipantConfigurationsResponse.ParticipantConfigurationsResponseErrorRecords[0].ErrorNumber;
                        }
                    }
                }
                else if (this.operationName == "doParticipantLogin")
                {
                    if (this.oneFSParticipantLoginResponse != null)
                    {
                        if (this.oneFSParticipantLoginResponse.ParticipantLoginErrorRecords != null && this.oneFSParticipantLoginResponse.ParticipantLoginErrorRecords.Length > 0)
                        {
                            (this.providerEvent as MMSEvent).StatusCode = this.oneFSParticipantLoginResponse.ParticipantLoginErrorRecords[0].ErrorNumber;
                        }
                    }
                }

                EventServiceHelper.CreateEvent(this.providerEvent as MMSEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get Status Code From Error Message
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <returns>Status Code from Error Messsage</returns>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            long statusCode = 0;

            try
            {
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    string[] statusArray = errorMessage.Split('|');
                    if (statusArray.Length != 0)
                    {
                        // "102|...|..." gives 102. Empty, whitespace or non-numeric input gives 0.
                        long.TryParse(statusArray[0], out statusCode);
                    }
                }
            }
            catch
            {
                throw;
            }

            return statusCode;
        }

        #endregion

        /// <summary>
        /// Populate Status
        /// </summary>
        /// <param name="status">Status</param>
        /// <param name="errorMessage">Error Message</param>
        /// <param name="parameters">Parameters to be substituted in the error message.</param>
        /// <param name="populateDetailedMessage">Indicated whether populate detailed message or not.</param>
        private void PopulateStatus(ServiceStatus status, string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            int statusCode = 0;
            string message;

            try
            {
                // An existing detail list is kept and appended to, so earlier messages on the same
                // status survive.
                if (status.DetailedMessage == null)
                {
                    status.DetailedMessage = new Collection<string>();
                }

                // errorMessage must split on '|' into at least three parts,
                // "<code>|<detail>|<statusMessage>", or no status is set. For example,
                // "102|Invalid {id}|Failed" with parameters {"id": "42"} gives StatusCode 102,
                // detail "Invalid 42" and StatusMessage "Failed".
                string[] statusArray = errorMessage.Split('|');

                if (statusArray.Length > 2)
                {
                    // A non-numeric first part gives StatusCode 0, which the contract in the
                    // sibling overload treats as success.
                    status.StatusCode = int.TryParse(statusArray[0], out statusCode) ? statusCode : 0;

                    if (populateDetailedMessage)
                    {
                        message = statusArray[1];

                        // Substitute parameters given.
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                message = message.Replace(string.Format("{{{0}}}", parameter.Key), parameter.Value);
                            }
                            ////If the pameter isn't given for the to-be-replaced placeholder variables, then reset this.
                            message = message.Replace("{", string.Empty);
                            message = message.Replace("}", string.Empty);
                        }

                        status.DetailedMessage.Add(message);
                    }

                    // StatusMessage is always taken from the third part, even when the detail is
                    // not added.
                    status.StatusMessage = statusArray[2];
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get Mars Status From Web Service Exception
        /// </summary>
        /// <param name="faultException">WebServiceException</param>
        /// <param name="detailedExceptionMessage">Detailed Exception Message</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromWebServiceException(OE1FSTokenService.WebServiceException faultException, out string detailedExceptionMessage)
        {
            ServiceStatus status = null;
            string errorMessage = null;
            detailedExceptionMessage = string.Empty;
            try
            {
                errorMessage = faultException.publicMessage;
                detailedExceptionMessage = faultException.exceptionMessage;

                // Status code and message come from SUBSYTEM_EXCEPTION. The service's
                // publicMessage becomes DisplayMessage.
                status = this.PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, errorMessage);
                // exceptionMessage is added after the template detail and is also returned through
                // the out parameter for logging.
                status.DetailedMessage.Add(detailedExceptionMessage);
            }
            catch
            {
                throw;
            }

            return status;
        }

        /// <summary>
        /// Get Mars Status From Web Service Exception
        /// </summary>
        /// <param name="faultException">WebServiceException</param>
        /// <param name="detailedExceptionMessage">Detailed Exception Message</param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus GetMarsStatusFromWebServiceException(WebServiceException faultException, out string detailedExceptionMessage)
        {
            ServiceStatus status = null;
            string errorMessage = null;
            detailedExceptionMessage = string.Empty;
            try
            {
                errorMessage = faultException.publicMessage;
                detailedExceptionMessage = faultException.exceptionMessage;

                // Same mapping as the overload above, for the other WebServiceException type.
                status = this.PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, errorMessage);
                status.DetailedMessage.Add(detailedExceptionMessage);
            }
            catch
            {
                throw;
            }

            return status;
        }


        /// <summary>
        /// Tries to build web service exception object from fault exception.
        /// </summary>
        /// <param name="faultException">Fault exception object.</param>
        /// <param name="webServiceException">webServiceException sent by the OneFS Service.</param>
        /// <param name="detailedException">SerialisationException indicating failure of deserialization.</param>
        /// <returns>IF Exception Serialization succeeded then "True"  else "False"  .</returns>
        private bool TryBuildWebServiceExceptionObjectFromFaultException(System.ServiceModel.FaultException faultException, out OE1FSTokenService.WebServiceException webServiceException, out System.Exception detailedException)
        {
            detailedException = null;
            webServiceException = null;

            try
            {
                ////We recieve inner xml, so wrapping  inner xml within root element
                ////else XmlSerializer.Deserialise would throw a serialisation exception.
                string faultExceptionDetailContent = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();

                ////Wrap inner xml with root element, as xml serialization expects valid
                ////root element.
                var outerXml = new XmlDocument();
                // Empty or malformed detail content throws here and is turned into a false result
                // by the catch below.
                outerXml.LoadXml(faultExceptionDetailContent);
                var xmlDoc = new XmlDocument();
                System.Xml.XmlElement rootElement = xmlDoc.CreateElement("WebServiceException");
                xmlDoc.AppendChild(rootElement);
                // XmlSerializer matches the root element name against the type, so the children of
                // the received detail element are moved under a new root named
                // WebServiceException. The received root's own name and attributes are dropped.
                rootElement.InnerXml = outerXml.DocumentElement.InnerXml;

                string wrappedXML = xmlDoc.OuterXml;

                ////Aim of the next operation is to serialize the object from xml stream.
                System.Xml.Serialization.XmlSerializer deserialzizer = new System.Xml.Serialization.XmlSerializer(typeof(OE1FSTokenService.WebServiceException));

                webServiceException = (OE1FSTokenService.WebServiceException)deserialzizer.Deserialize(new System.IO.StringReader(wrappedXML));
            }
            catch (System.Exception guardException)
            {
                // Any failure while reading, parsing or deserializing ends here. The out exception
                // is set, webServiceException stays null, and the method returns false.
                detailedException = guardException;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tries to build web service exception object from fault exception.
        /// </summary>
        /// <param name="faultException">Fault exception object.</param>
        /// <param name="webServiceException">webServiceException sent by the OneFS Service.</param>
        /// <param name="detailedException">SerialisationException indicating failure of deserialization.</param>
        /// <returns>IF Exception Serialization succeeded then "True"  else "False"  .</returns>
        private bool TryBuildWebServiceExceptionObjectFromFaultException(System.ServiceModel.FaultException faultException, out WebServiceException webServiceException, out System.Exception detailedException)
        {
            detailedException = null;
            webServiceException = null;

            try
            {
                ////We recieve inner xml, so wrapping  inner xml within root element
                ////else XmlSerializer.Deserialise would throw a serialisation exception.
                string faultExceptionDetailContent = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();

                ////Wrap inner xml with root element, as xml serialization expects valid
                ////root element.
                var outerXml = new XmlDocument();
                outerXml.LoadXml(faultExceptionDetailContent);
                var xmlDoc = new XmlDocument();
                System.Xml.XmlElement rootElement = xmlDoc.CreateElement("WebServiceException");
                xmlDoc.AppendChild(rootElement);
                rootElement.InnerXml = outerXml.DocumentElement.InnerXml;

                string wrappedXML = xmlDoc.OuterXml;

                ////Aim of the next operation is to serialize the object from xml stream.
                System.Xml.Serialization.XmlSerializer deserialzizer = new System.Xml.Serialization.XmlSerializer(typeof(WebServiceException));

                // Same steps as the overload above, but for the other WebServiceException type.
                webServiceException = (WebServiceException)deserialzizer.Deserialize(new System.IO.StringReader(wrappedXML));
            }
            catch (System.Exception guardException)
            {
                detailedException = guardException;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Initializes the <see cref="ServiceStatus"/> object with error message and parameters values.
        /// </summary>
        /// <param name="errorMessage">A pair of error value (error number, message).</param>
        /// <param name="parameters">Parameters to be substituted in the error message.</param>
        /// <param name="populateDetailedMessage">Indicated whether populate detailed message or not.</param>
        /// <returns>Status response object.</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            ////Contract:
            ////Status Code = 0  among values means success
            int statusCode = 0;
            string message;
            ServiceStatus status = null;
            try
            {
                status = new ServiceStatus();
                status.DetailedMessage = new Collection<string>();

                // Parse error messages in the format <error-number>|<message>
                string[] statusArray = errorMessage.Split('|');

                if (statusArray.Length > 2)
                {
                    status.StatusCode = int.TryParse(statusArray[0], out statusCode) ? statusCode : 0;

                    if (populateDetailedMessage)
                    {
                        message = statusArray[1];

                        // Substitute parameters given.
                        if (parameters != null)
                        {
                            foreach (var parameter in parameters)
                            {
                                message = message.Replace(string.Format("{{{0}}}", parameter.Key), parameter.Value);
                            }
                            ////If the pameter isn't given for the to-be-replaced placeholder variables, then reset this.
                            message = message.Replace("{", string.Empty);
                            message = message.Replace("}", string.Empty);
                        }

                        status.DetailedMessage.Add(message);
                    }

                    status.StatusMessage = statusArray[2];
                }
            }
            catch
            {
                throw;
            }

            return status;
        }

        /// <summary>
        /// Initializes the <see cref="ServiceStatus"/> object with error message and parameters values.
        /// </summary>
        /// <param name="errorMessage">A pair of error value (error number, message).</param>
        /// <param name="parameters">Parameters to be substituted in the error message.</param>
        /// <param name="populateDetailedMessage">Indicated whether populate detailed message or not.</param>
        /// <param name="displayMessage">Indicates the error message.</param>
        /// <returns>Status response object.</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage, string displayMessage)
        {
            ServiceStatus status = null;
            try
            {
                status = this.PopulateStatus(errorMessage, parameters, populateDetailedMessage);
                // DisplayMessage is set after the base overload has built the status and changes
                // nothing else.
                status.DisplayMessage = displayMessage;
            }
            catch
            {
                throw;
            }

            return status;
        }

        /// <summary>
        /// Destructor of the object. Dispose started.
        /// </summary>
        ~OneFSParticipantService()
        {
            // From the finalizer, false is passed so that managed objects are not touched.
            this.Dispose(false);
        }

        /// <summary>
        /// Dispose of the object.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);

            // After an explicit Dispose the finalizer is no longer needed, so it is suppressed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose started.
        /// </summary>
        /// <param name="disposeManagedResources">Indicates whether managed resources are being disposed.</param>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            if (!this.disposed)
            {
                // Only the flag is set, so repeated Dispose calls do nothing more.
                this.disposed = true;
            }
        }
    }
}
