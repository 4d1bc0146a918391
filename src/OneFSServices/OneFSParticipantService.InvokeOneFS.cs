/*
 * Wraps seven remote 1FS calls in one shared pattern: two participant configuration reads,
 * participant login, participant items, and three mini-token encrypt and decrypt operations. Each
 * call prepares a provider event, opens a WCF client from a named endpoint configuration, logs the
 * request, stamps the start time, calls the service, then updates the event and logs the reply. No
 * failure is rethrown. Each catch block marks the event, appends an error to that operation's
 * helper and writes an error log entry, so callers must check the helper. The methods share
 * providerEvent and two response fields, so calls on one instance should run one at a time.
 */
using MarsFramework;
using MarsFramework.Interfaces;
using Obvifen.MMS.Entities.Performance.Interfaces;
using OE1FSTokenService;
using OneFSServices.Utilities;
using MarsFramework.Helpers;
using Obvifen.MMS.Entities.Performance;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;

namespace OneFSServices
{
    public partial class OneFSParticipantService : MarshalByRefObject, IParticipantImpl
    {
        /// <summary>
        /// Invoke 1FS Service for Configuration verbose.
        /// </summary>
        /// <param name="request">ParticipantConfigurationsRequest request</param>
        /// <returns>Returns ParticipantConfigurationsResponse oneFSResponse</returns>
        private OE1FSTokenService.ParticipantConfigurationsResponse InvokeOneFSserviceForParticipantConfigurationVerbose(OE1FSTokenService.ParticipantConfigurationsRequest request)
        {
            // Calls getParticipantConfigurations on the token-service endpoint and hands the
            // result back through the shared oneFSParticipantConfigurationsResponse field.
            // Failures go to GetParticipantConfigurationVerboseHelper instead of being thrown. The
            // client is declared outside the try and starts as null so the finally block can
            // always reach it, even when construction fails.
            OE1FSTokenService.OE1FSWebServiceClient oneFSTokenWebServiceClient = null;

            try
            {
                // Sets up providerEvent from marsEvent before anything else, because every later
                // step, the catch blocks included, updates or logs providerEvent.
                InitializeProviderEvent(this.marsEvent, "getParticipantConfigurations", "OE1FSTokenService");
                // The string names a client endpoint in the application configuration. If that
                // entry is missing, the WCF constructor throws and the general Exception handler
                // records a subsystem exception.
                oneFSTokenWebServiceClient = new OE1FSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                // Resets the shared field to an empty response, so a call that fails from here on
                // returns an empty object rather than an earlier result. The reset happens only
                // after the client was created.
                oneFSParticipantConfigurationsResponse = new OE1FSTokenService.ParticipantConfigurationsResponse();

                // The full request object is logged before timing starts, so logging is not
                // counted in the measured interval.
                EventServiceHelper.MakeLogEntry("Sending ParticipantConfigurationVerboseRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request);

                // Stamped right before the remote call, so the interval starting here covers the
                // call itself and not client setup or request logging.
                providerEvent.StartDateTime = DateTime.Now;

                // Replaces the empty placeholder with the reply. If the call throws, the field
                // keeps the empty response set above.
                oneFSParticipantConfigurationsResponse = oneFSTokenWebServiceClient.getParticipantConfigurations(request);
                // Mode.Measured is used only on this success path; every catch block passes
                // Mode.Standard instead.
                UpdateProviderEvent(Mode.Measured);
                EventServiceHelper.MakeLogEntry("Received ParticipantConfigurationVerboseResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSParticipantConfigurationsResponse);
            }
            catch (FaultException<OE1FSTokenService.WebServiceException> oneFSException)
            {
                // A typed fault carries the service's own error object in Detail. This catch must
                // stay ahead of the plain FaultException catch, because C# rejects a catch for a
                // derived type placed after its base type.
                UpdateProviderEvent(Mode.Standard);
                // handle 1FS error object

                string errorDescription;
                // Maps the fault detail to a status appended to this operation's helper. The out
                // parameter returns a readable description that the log entry below records.
                GetParticipantConfigurationVerboseHelper.AppendError(GetMarsStatusFromWebServiceException(oneFSException.Detail, out errorDescription));

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
            }
            catch (FaultException soapException)
            {
                // Reached for faults that WCF did not surface as the typed FaultException of
                // WebServiceException, for example when the fault detail does not match that
                // contract.
                UpdateProviderEvent(Mode.Standard);
                string errorDescription;
                OE1FSTokenService.WebServiceException wsException;
                Exception stackTrace;

                // Tries to rebuild a WebServiceException from the raw fault. On success the error
                // is mapped exactly as in the typed case; otherwise a generic subsystem exception
                // is recorded and the whole fault object is logged.
                if (TryBuildWebServiceExceptionObjectFromFaultException(soapException, out wsException, out stackTrace))
                {
                    GetParticipantConfigurationVerboseHelper.AppendError(GetMarsStatusFromWebServiceException(wsException, out errorDescription));
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
                }
                else
                {
                    // The empty dictionary means the error code is appended with no accompanying
                    // field values.
                    GetParticipantConfigurationVerboseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, soapException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                }
            }
            catch (TimeoutException timeOutException)
            {
                // A WCF call that exceeds its binding timeout throws TimeoutException, which is
                // not a FaultException. It is reported as TIMEOUT rather than as a subsystem
                // exception.
                UpdateProviderEvent(Mode.Standard);
                GetParticipantConfigurationVerboseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeOutException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            catch (Exception exception)
            {
                // Catch-all for anything else, including client construction, communication and
                // serialization failures. Nothing is rethrown, so callers see the failure only
                // through the helper and the returned value.
                UpdateProviderEvent(Mode.Standard);
                GetParticipantConfigurationVerboseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exception, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            finally
            {
                // Runs on every path, after the catch blocks as well, so the channel is released
                // whether the call succeeded or failed.
                ServiceClientHelper.CloseOrAbort(oneFSTokenWebServiceClient);
            }
            // Returns the service reply on success, the empty response after a failure at or after
            // the reset, and the field's earlier value if setup failed before the reset.
            return oneFSParticipantConfigurationsResponse;
        }

        /// <summary>
        /// Invoke 1FS Service for participant demographics.
        /// </summary>
        /// <param name="request">ParticipantConfigurationsRequest request</param>
        /// <returns>Returns ParticipantConfigurationsResponse oneFSResponse</returns>
        private OE1FSTokenService.ParticipantConfigurationsResponse InvokeOneFSserviceForParticipantDemographics(OE1FSTokenService.ParticipantConfigurationsRequest request)
        {
            // Follows the verbose configuration flow step for step, calling the same
            // getParticipantConfigurations operation with the same event name. Only the log
            // messages and the error helper differ. It writes to the same shared response field,
            // so whichever of the two methods runs last determines its value.
            OE1FSTokenService.OE1FSWebServiceClient oneFSTokenWebServiceClient = null;

            try
            {
                // The event is recorded under getParticipantConfigurations, so events from this
                // method and the verbose one cannot be told apart by operation name.
                InitializeProviderEvent(this.marsEvent, "getParticipantConfigurations", "OE1FSTokenService");
                oneFSTokenWebServiceClient = new OE1FSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                // Clears the field left by any earlier configuration call, including one made by
                // the verbose method.
                oneFSParticipantConfigurationsResponse = new OE1FSTokenService.ParticipantConfigurationsResponse();

                EventServiceHelper.MakeLogEntry("Sending ParticipantDemographicsRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request);

                // Timing starts only after client setup and request logging, right before the
                // service call.
                providerEvent.StartDateTime = DateTime.Now;

                // Same remote operation as the verbose method; the request contents are what
                // distinguish a demographics query.
                oneFSParticipantConfigurationsResponse = oneFSTokenWebServiceClient.getParticipantConfigurations(request);
                UpdateProviderEvent(Mode.Measured);
                EventServiceHelper.MakeLogEntry("Received ParticipantDemographicsResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSParticipantConfigurationsResponse);
            }
            catch (FaultException<OE1FSTokenService.WebServiceException> oneFSException)
            {
                // The typed-fault catch precedes the untyped one, as the compiler requires.
                UpdateProviderEvent(Mode.Standard);
                // handle 1FS error object

                string errorDescription;
                // Errors go to GetParticipantDemographicsHelper rather than the verbose helper,
                // which is how the failures of the two configuration methods are kept apart.
                GetParticipantDemographicsHelper.AppendError(GetMarsStatusFromWebServiceException(oneFSException.Detail, out errorDescription));

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
            }
            catch (FaultException soapException)
            {
                UpdateProviderEvent(Mode.Standard);
                string errorDescription;
                OE1FSTokenService.WebServiceException wsException;
                Exception stackTrace;

                // When the raw fault cannot be turned into a WebServiceException, the else branch
                // below falls back to a subsystem exception.
                if (TryBuildWebServiceExceptionObjectFromFaultException(soapException, out wsException, out stackTrace))
                {
                    GetParticipantDemographicsHelper.AppendError(GetMarsStatusFromWebServiceException(wsException, out errorDescription));

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
                }
                else
                {
                    // Generic subsystem error with an empty field dictionary, used when no service
                    // error object is available.
                    GetParticipantDemographicsHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, soapException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                }
            }
            catch (TimeoutException timeOutException)
            {
                UpdateProviderEvent(Mode.Standard);
                // Timeouts are recorded as TIMEOUT, separate from faults and other exceptions.
                GetParticipantDemographicsHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeOutException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            catch (Exception exception)
            {
                UpdateProviderEvent(Mode.Standard);
                // Any other exception, setup failures included, is recorded as a subsystem
                // exception and not rethrown.
                GetParticipantDemographicsHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exception, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            finally
            {
                // Releases the client on every path; it may still be null if an exception came
                // before its construction.
                ServiceClientHelper.CloseOrAbort(oneFSTokenWebServiceClient);
            }
            // Returns the shared field, which is empty after a failed call and holds an older
            // value only if setup failed before the reset.
            return oneFSParticipantConfigurationsResponse;
        }

        /// <summary>
        /// Invoke 1FS Service for get participant token
        /// </summary>
        /// <param name="request">ParticipantLoginRequest request</param>
        /// <returns>Returns ParticipantLoginResponse oneFSResponse</returns>
        private OE1FSTokenService.ParticipantLoginResponse InvokeOneFSserviceForParticipantToken(OE1FSTokenService.ParticipantLoginRequest request)
        {
            // Runs doParticipantLogin and hands the result back through the shared
            // oneFSParticipantLoginResponse field. Failures are recorded on
            // GetParticipantTokenHelper.
            OE1FSTokenService.OE1FSWebServiceClient oneFSTokenWebServiceClient = null;

            try
            {
                // The event is recorded under the doParticipantLogin operation on the
                // token-service provider.
                InitializeProviderEvent(this.marsEvent, "doParticipantLogin", "OE1FSTokenService");
                oneFSTokenWebServiceClient = new OE1FSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                // Resets the login field so a failed call does not return a previous login result.
                // This happens only once the client exists.
                oneFSParticipantLoginResponse = new OE1FSTokenService.ParticipantLoginResponse();

                EventServiceHelper.MakeLogEntry("Sending ParticipantTokenRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request);

                // Marks the start of the measured interval just before the login call.
                providerEvent.StartDateTime = DateTime.Now;

                // On success the field holds the login reply; if the call throws, it stays the
                // empty response.
                oneFSParticipantLoginResponse = oneFSTokenWebServiceClient.doParticipantLogin(request);
                UpdateProviderEvent(Mode.Measured);
                EventServiceHelper.MakeLogEntry("Received ParticipantTokenResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSParticipantLoginResponse);
            }
            catch (FaultException<OE1FSTokenService.WebServiceException> oneFSException)
            {
                // Typed fault from the login service; its Detail is mapped below.
                UpdateProviderEvent(Mode.Standard);
                // handle 1FS error object

                string errorDescription;
                // The status built from the fault detail goes to the token helper; the description
                // goes to the log.
                GetParticipantTokenHelper.AppendError(GetMarsStatusFromWebServiceException(oneFSException.Detail, out errorDescription));

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
            }
            catch (FaultException soapException)
            {
                UpdateProviderEvent(Mode.Standard);
                string errorDescription;
                OE1FSTokenService.WebServiceException wsException;
                Exception stackTrace;

                // Falls back to a subsystem exception when no service error object can be
                // recovered from the fault.
                if (TryBuildWebServiceExceptionObjectFromFaultException(soapException, out wsException, out stackTrace))
                {
                    GetParticipantTokenHelper.AppendError(GetMarsStatusFromWebServiceException(wsException, out errorDescription));

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
                }
                else
                {
                    GetParticipantTokenHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, soapException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                }
            }
            catch (TimeoutException timeOutException)
            {
                UpdateProviderEvent(Mode.Standard);
                // Login timeouts are reported as TIMEOUT on the token helper.
                GetParticipantTokenHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeOutException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            catch (Exception exception)
            {
                UpdateProviderEvent(Mode.Standard);
                // Other exceptions become a subsystem exception on the token helper and are not
                // rethrown.
                GetParticipantTokenHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exception, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            finally
            {
                // Closes or aborts the login client on every path.
                ServiceClientHelper.CloseOrAbort(oneFSTokenWebServiceClient);
            }
            // The result lives in a field, so a caller that needs it must read it before another
            // login call on this instance overwrites it.
            return oneFSParticipantLoginResponse;
        }

        /// <summary>
        /// Invoke 1FS Service for getParticipantItems.
        /// </summary>
        /// <param name="oneFSRequest">ParticipantItemsRequest oneFSRequest</param>
        /// <returns>Returns ParticipantItemsResponse oneFSResponse</returns>
        private ParticipantItemsResponse InvokeOneFSserviceForParticipantItems(ParticipantItemsRequest oneFSRequest)
        {
            // Unlike the three methods above, the response is a local that starts as null. If
            // event setup or client construction throws, the method returns null rather than an
            // empty response, so callers must handle both.
            ParticipantItemsResponse oneFSResponse = null;
            OE1FSWebServiceClient oneFSWebServiceClient = null;

            try
            {
                // The provider name recorded for this event is 1FS, not OE1FSTokenService as in
                // the other methods.
                InitializeProviderEvent(this.marsEvent, "getParticipantItems", "1FS");
                // The only method here that uses the OE1FSWebService endpoint configuration; every
                // other method uses OE1FSTokenService.
                oneFSWebServiceClient = new OE1FSWebServiceClient("OE1FSWebService");
                oneFSResponse = new ParticipantItemsResponse();

                EventServiceHelper.MakeLogEntry("Sending ParticipantItemsRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSRequest);

                providerEvent.StartDateTime = DateTime.Now;

                // Replaces the empty placeholder with the reply; a throw here leaves the empty
                // response to be returned.
                oneFSResponse = oneFSWebServiceClient.getParticipantItems(oneFSRequest);
                UpdateProviderEvent(Mode.Measured);
                EventServiceHelper.MakeLogEntry("Received ParticipantItemsResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSResponse);
            }
            catch (FaultException<WebServiceException> oneFSException)
            {
                // The typed fault's Detail is mapped to a status on GetParticipantItemsHelper.
                UpdateProviderEvent(Mode.Standard);
                // handle 1FS error object

                string errorDescription;
                GetParticipantItemsHelper.AppendError(GetMarsStatusFromWebServiceException(oneFSException.Detail, out errorDescription));

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
            }
            catch (FaultException soapException)
            {
                UpdateProviderEvent(Mode.Standard);
                string errorDescription;
                WebServiceException wsException;
                Exception stackTrace;

                // Recovers a service error object from an untyped fault when possible, and
                // otherwise records a subsystem exception.
                if (TryBuildWebServiceExceptionObjectFromFaultException(soapException, out wsException, out stackTrace))
                {
                    GetParticipantItemsHelper.AppendError(GetMarsStatusFromWebServiceException(wsException, out errorDescription));
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
                }
                else
                {
                    // Generic subsystem error with no field values.
                    GetParticipantItemsHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, soapException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                }
            }
            catch (TimeoutException timeOutException)
            {
                UpdateProviderEvent(Mode.Standard);
                // An items call that times out is reported as TIMEOUT.
                GetParticipantItemsHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeOutException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            catch (Exception exception)
            {
                UpdateProviderEvent(Mode.Standard);
                // Any other failure becomes a subsystem exception; the method still returns
                // normally.
                GetParticipantItemsHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exception, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            finally
            {
                // Releases the items client whether or not the call succeeded.
                ServiceClientHelper.CloseOrAbort(oneFSWebServiceClient);
            }
            // Null if setup failed, empty if the call failed, otherwise the service reply.
            return oneFSResponse;
        }

        /// <summary>
        /// Invoke 1FS Service for encryptToMiniToken.
        /// </summary>
        /// <param name="request">EncryptToMiniTokenRequest request</param>
        /// <returns>Returns EncryptToMiniTokenResponse oneFSResponse</returns>
        private OE1FSTokenService.EncryptToMiniTokenResponse InvokeOneFSserviceForEncryptToMiniToken(OE1FSTokenService.EncryptToMiniTokenRequest request)
        {
            // Calls encryptToMiniToken through the token-service endpoint and returns a local
            // response. It is null if setup fails before the placeholder is created, and empty if
            // the call itself fails. Errors are recorded on EncryptToMiniTokenResponseHelper.
            OE1FSTokenService.EncryptToMiniTokenResponse oneFSResponse = null;
            OE1FSTokenService.OE1FSWebServiceClient oneFSWebServiceClient = null;

            try
            {
                // The event is recorded under encryptToMiniToken for the token-service provider.
                InitializeProviderEvent(this.marsEvent, "encryptToMiniToken", "OE1FSTokenService");
                oneFSWebServiceClient = new OE1FSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                // The placeholder ensures that a failure during the remote call returns an empty
                // object, not null.
                oneFSResponse = new OE1FSTokenService.EncryptToMiniTokenResponse();

                EventServiceHelper.MakeLogEntry("Sending EncryptToMiniToken Request to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request);

                providerEvent.StartDateTime = DateTime.Now;

                // The request is logged in full before this call, and the response after it.
                oneFSResponse = oneFSWebServiceClient.encryptToMiniToken(request);
                UpdateProviderEvent(Mode.Measured);
                EventServiceHelper.MakeLogEntry("Received EncryptToMiniToken Response from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSResponse);
            }
            catch (FaultException<OE1FSTokenService.WebServiceException> oneFSException)
            {
                // The typed fault from the encrypt operation is handled before the untyped
                // FaultException catch.
                UpdateProviderEvent(Mode.Standard);
                // handle 1FS error object
                string errorDescription;
                // The mapped status goes to the encrypt helper; the description from the out
                // parameter is logged.
                EncryptToMiniTokenResponseHelper.AppendError(GetMarsStatusFromWebServiceException(oneFSException.Detail, out errorDescription));

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
            }
            catch (FaultException soapException)
            {
                UpdateProviderEvent(Mode.Standard);
                string errorDescription;
                OE1FSTokenService.WebServiceException wsException;
                Exception stackTrace;

                // When the untyped fault cannot be converted, the else branch records a subsystem
                // exception instead.
                if (TryBuildWebServiceExceptionObjectFromFaultException(soapException, out wsException, out stackTrace))
                {
                    EncryptToMiniTokenResponseHelper.AppendError(GetMarsStatusFromWebServiceException(wsException, out errorDescription));
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
                }
                else
                {
                    // No service error object is available here, so the generic code is appended
                    // with an empty dictionary.
                    EncryptToMiniTokenResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, soapException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                }
            }
            catch (TimeoutException timeOutException)
            {
                UpdateProviderEvent(Mode.Standard);
                // Encrypt timeouts become TIMEOUT on the encrypt helper.
                EncryptToMiniTokenResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeOutException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            catch (Exception exception)
            {
                UpdateProviderEvent(Mode.Standard);
                // Catch-all for the encrypt call; nothing propagates to the caller.
                EncryptToMiniTokenResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exception, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            finally
            {
                // Closes or aborts the encrypt client on every path.
                ServiceClientHelper.CloseOrAbort(oneFSWebServiceClient);
            }
            // The caller must check the encrypt helper, because failure returns an empty or null
            // response rather than throwing.
            return oneFSResponse;
        }

        /// <summary>
        /// Invoke 1FS Service for decryptFromMiniToken.
        /// </summary>
        /// <param name="request">DecryptFromMiniTokenRequest request</param>
        /// <returns>Returns DecryptFromMiniTokenResponse oneFSResponse</returns>
        private OE1FSTokenService.DecryptFromMiniTokenResponse InvokeOneFSserviceForDecryptFromMiniToken(OE1FSTokenService.DecryptFromMiniTokenRequest request)
        {
            // Calls decryptFromMiniToken using the same pattern as the encrypt method. It returns
            // a local response that is null if setup fails, and records errors on
            // DecryptFromMiniTokenResponseHelper.
            OE1FSTokenService.DecryptFromMiniTokenResponse oneFSResponse = null;
            OE1FSTokenService.OE1FSWebServiceClient oneFSWebServiceClient = null;

            try
            {
                // The event is recorded under decryptFromMiniToken for the token-service provider.
                InitializeProviderEvent(this.marsEvent, "decryptFromMiniToken", "OE1FSTokenService");
                oneFSWebServiceClient = new OE1FSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                oneFSResponse = new OE1FSTokenService.DecryptFromMiniTokenResponse();

                EventServiceHelper.MakeLogEntry("Sending DecryptFromMiniToken Request to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request);

                providerEvent.StartDateTime = DateTime.Now;

                // The start time was stamped just before this call, so only the call is inside the
                // measured interval.
                oneFSResponse = oneFSWebServiceClient.decryptFromMiniToken(request);
                UpdateProviderEvent(Mode.Measured);
                EventServiceHelper.MakeLogEntry("Received DecryptFromMiniToken Response from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSResponse);
            }
            catch (FaultException<OE1FSTokenService.WebServiceException> oneFSException)
            {
                UpdateProviderEvent(Mode.Standard);
                // handle 1FS error object

                string errorDescription;
                // The status mapped from the typed fault detail is appended to the decrypt helper.
                DecryptFromMiniTokenResponseHelper.AppendError(GetMarsStatusFromWebServiceException(oneFSException.Detail, out errorDescription));

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
            }
            catch (FaultException soapException)
            {
                UpdateProviderEvent(Mode.Standard);
                string errorDescription;
                OE1FSTokenService.WebServiceException wsException;
                Exception stackTrace;

                // Tries to recover a WebServiceException from the raw fault before falling back to
                // a subsystem exception.
                if (TryBuildWebServiceExceptionObjectFromFaultException(soapException, out wsException, out stackTrace))
                {
                    DecryptFromMiniTokenResponseHelper.AppendError(GetMarsStatusFromWebServiceException(wsException, out errorDescription));

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
                }
                else
                {
                    // Fallback when the fault yields no service error object.
                    DecryptFromMiniTokenResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, soapException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                }
            }
            catch (TimeoutException timeOutException)
            {
                UpdateProviderEvent(Mode.Standard);
                // Decrypt timeouts are reported as TIMEOUT.
                DecryptFromMiniTokenResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeOutException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            catch (Exception exception)
            {
                UpdateProviderEvent(Mode.Standard);
                // Any other decrypt failure becomes a subsystem exception and is not rethrown.
                DecryptFromMiniTokenResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exception, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            finally
            {
                // Releases the decrypt client on every path.
                ServiceClientHelper.CloseOrAbort(oneFSWebServiceClient);
            }
            // Returns the reply, an empty response after a failed call, or null if setup failed.
            return oneFSResponse;
        }

        /// <summary>
        /// Invoke 1FS Service for decryptMiniTokenToPaxToken.
        /// </summary>
        /// <param name="request">DecryptMiniTokenToPaxTokenRequest request</param>
        /// <returns>Returns DecryptMiniTokenToPaxTokenResponse oneFSResponse</returns>
        private OE1FSTokenService.DecryptMiniTokenToPaxTokenResponse InvokeOneFSserviceForDecryptMiniTokenToPaxToken(OE1FSTokenService.DecryptMiniTokenToPaxTokenRequest request)
        {
            // Calls decryptMiniTokenToPaxToken using the same pattern as the other token
            // operations. The response is a local, and errors go to
            // DecryptMiniTokenToPaxTokenResponseHelper.
            OE1FSTokenService.DecryptMiniTokenToPaxTokenResponse oneFSResponse = null;
            OE1FSTokenService.OE1FSWebServiceClient oneFSWebServiceClient = null;

            try
            {
                // The event is recorded under decryptMiniTokenToPaxToken for the token-service
                // provider.
                InitializeProviderEvent(this.marsEvent, "decryptMiniTokenToPaxToken", "OE1FSTokenService");
                oneFSWebServiceClient = new OE1FSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                oneFSResponse = new OE1FSTokenService.DecryptMiniTokenToPaxTokenResponse();

                EventServiceHelper.MakeLogEntry("Sending DecryptMiniTokenToPaxToken Request to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request);

                providerEvent.StartDateTime = DateTime.Now;

                // On success this replaces the empty placeholder created above.
                oneFSResponse = oneFSWebServiceClient.decryptMiniTokenToPaxToken(request);
                UpdateProviderEvent(Mode.Measured);
                EventServiceHelper.MakeLogEntry("Received DecryptMiniTokenToPaxToken Response from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSResponse);
            }
            catch (FaultException<OE1FSTokenService.WebServiceException> oneFSException)
            {
                UpdateProviderEvent(Mode.Standard);
                // handle 1FS error object

                string errorDescription;
                // The typed fault detail is mapped to a status on this operation's helper, and its
                // description is logged.
                DecryptMiniTokenToPaxTokenResponseHelper.AppendError(GetMarsStatusFromWebServiceException(oneFSException.Detail, out errorDescription));

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
            }
            catch (FaultException soapException)
            {
                UpdateProviderEvent(Mode.Standard);
                string errorDescription;
                OE1FSTokenService.WebServiceException wsException;
                Exception stackTrace;

                // When the untyped fault cannot be converted, the raw fault object is logged
                // instead of a description.
                if (TryBuildWebServiceExceptionObjectFromFaultException(soapException, out wsException, out stackTrace))
                {
                    DecryptMiniTokenToPaxTokenResponseHelper.AppendError(GetMarsStatusFromWebServiceException(wsException, out errorDescription));

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, errorDescription, Severity.Error);
                }
                else
                {
                    // Generic subsystem error with an empty field dictionary.
                    DecryptMiniTokenToPaxTokenResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, soapException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                }
            }
            catch (TimeoutException timeOutException)
            {
                UpdateProviderEvent(Mode.Standard);
                // Timeouts on this call are reported as TIMEOUT.
                DecryptMiniTokenToPaxTokenResponseHelper.AppendError(ErrorFields.TIMEOUT, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeOutException, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            catch (Exception exception)
            {
                UpdateProviderEvent(Mode.Standard);
                // Every remaining exception becomes a subsystem exception and the method returns
                // normally.
                DecryptMiniTokenToPaxTokenResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exception, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
            }
            finally
            {
                // Closes or aborts the client whichever path was taken.
                ServiceClientHelper.CloseOrAbort(oneFSWebServiceClient);
            }
            // Null if setup failed, empty if the call failed, otherwise the reply. The helper is
            // the only record of the error.
            return oneFSResponse;
        }
    }
}
