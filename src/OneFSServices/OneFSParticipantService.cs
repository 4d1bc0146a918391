/*
 * Adapts the participant operations of the IParticipantImpl contract to a 1FS token service. Each
 * public method takes an ImplementationDataObject, casts its MethodData and appData with `as` to
 * the operation's own types, and passes them with the event to a private overload of the same
 * name. Most of those overloads store the event and the ProgramId and ClientIdentifier attributes
 * in instance fields, then validate, build a 1FS request and process it. Because these are
 * instance fields, each call overwrites what the previous call on the same instance left there.
 * The public methods catch exceptions from their try blocks and return a result whose status
 * carries PROCESS_FAILURE and names 1FS as the external service, and they log an Error entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Linq;

using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using MarsFramework.Helpers;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.PointsBank;
using OE1FSTokenService;
using OneFSServices.Utilities;

namespace OneFSServices
{
    [Serializable]
    public partial class OneFSParticipantService : MarshalByRefObject, IParticipantImpl
    {
        //For getting a key from ParticipantConfigurationInformation
        private OE1FSTokenService.ParticipantConfigurationsResponse oneFSParticipantConfigurationsResponse;
        //For getting a key from ParticipantToken
        private OE1FSTokenService.ParticipantLoginResponse oneFSParticipantLoginResponse;

        /// <summary>
        /// Event of the call in progress, assigned first by each private overload. The public
        /// wrappers' catch blocks log through this field rather than data.iEvent, so they report
        /// whichever event was stored last on this instance.
        /// </summary>
        private IEvent marsEvent;
        private IEvent providerEvent;
        private String operationName;

        /// <summary>
        /// Overwritten from appData's ProgramId attribute at the start of each request-processing
        /// overload, before validation runs, so it always reflects the latest such call on this
        /// instance.
        /// </summary>
        private string programId = string.Empty;
        /// <summary>
        /// Overwritten from appData's ClientIdentifier attribute in the same step as programId, so
        /// the two always come from the same call.
        /// </summary>
        private string clientId = string.Empty;

        #region ProcessParticipantToken constants

        private const string conSecurityKey = "SECURITYKEY";
        private const string conTokenType = "TOKENTYPE";
        private const string conDefenseKeyId = "DEFENSEKEYID";
        private const string conMiniToken = "MINITOKEN";
        private const string conParticipantToken = "PARTICIPANTTOKEN";
        private const string con1FSTokenType = "TYPE";

        private const string conFingerPrint = "FINGERPRINT";

        #endregion

        #region IDisposable Members

        private bool disposed;
        

        #endregion


        /// <summary>
        /// Creates one helper per operation up front. The catch paths of the configuration,
        /// configuration-verbose, demographics and token overloads call AppendError and Response on
        /// these helpers, so the helpers must exist before any call. Since they live on the
        /// instance, the same helper object serves every call of its operation.
        /// </summary>
        public OneFSParticipantService()
        {
            GetParticipantConfigurationHelper = new GetParticipantConfigurationHelper();
            GetParticipantDemographicsHelper = new GetParticipantDemographicsHelper();
            GetParticipantTokenHelper = new GetParticipantTokenHelper();
            GetParticipantConfigurationVerboseHelper = new GetParticipantConfigurationVerboseHelper();
            GetParticipantItemsHelper = new GetParticipantItemsHelper();
            EncryptToMiniTokenResponseHelper = new EncryptToMiniTokenResponseHelper();
            DecryptFromMiniTokenResponseHelper = new DecryptFromMiniTokenResponseHelper();
            DecryptMiniTokenToPaxTokenResponseHelper = new DecryptMiniTokenToPaxTokenResponseHelper();
            EncryptToRedirectTokenResponseHelper = new EncryptToRedirectTokenResponseHelper();
        }

        /// <summary>
        /// Assigned only in the constructor. Failing overloads return the matching helper's
        /// Response as their result.
        /// </summary>
        private GetParticipantConfigurationHelper GetParticipantConfigurationHelper { get; set; }
        private GetParticipantDemographicsHelper GetParticipantDemographicsHelper { get; set; }
        private GetParticipantTokenHelper GetParticipantTokenHelper { get; set; }
        private GetParticipantConfigurationVerboseHelper GetParticipantConfigurationVerboseHelper { get; set; }
        private GetParticipantItemsHelper GetParticipantItemsHelper { get; set; }
        private EncryptToMiniTokenResponseHelper EncryptToMiniTokenResponseHelper { get; set; }
        private DecryptFromMiniTokenResponseHelper DecryptFromMiniTokenResponseHelper { get; set; }
        private DecryptMiniTokenToPaxTokenResponseHelper DecryptMiniTokenToPaxTokenResponseHelper { get; set; }
        private EncryptToRedirectTokenResponseHelper EncryptToRedirectTokenResponseHelper { get; set; }

        /// <summary>
        /// Method to configure the participant information completely and return the token
        /// </summary>
        /// <param name="data">Reference contains the Participant Identity and the Program class</param>
        /// <returns>Participant token.</returns>
        public ConfigureParticipantSearchResult ConfigureParticipant(ImplementationDataObject data)
        {
            // Stays null until the inner call returns, so if that call throws, the catch below
            // always finds it null and builds a fresh result.
            ConfigureParticipantSearchResult rs = null;

            try
            {
                // MethodData is cast with `as`, so data of another type reaches the overload as
                // null instead of throwing here. A null data argument does throw here, and is
                // handled by the catch below.
                rs = ConfigureParticipant(data.MethodData as ConfigureParticipantSearchOptions,
                    data.appData as ApplicationData, data.iEvent);
                
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new ConfigureParticipantSearchResult();
                }

                // Error details reach PopulateStatus as a name-value map: the external service
                // name 1FS, the code looked up for PROCESS_FAILURE converted to text, and a fixed
                // ProcessingError description.
                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // Guards the PopulateStatus overload used here, which fills an existing status
                // object in place rather than returning a new one.
                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                // Logged at Error severity with the app domain's friendly name. The entry goes to
                // marsEvent, the event the inner overload stored, not to data.iEvent.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            // Reached only when the inner call returned normally. Its result, including any
            // failure status the inner code set, is passed on unchanged.
            return rs;
        }

        /// <summary>
        /// Method to perform a partial config for participant information and return the data
        /// </summary>
        /// <param name="data">Participant token</param>
        /// <returns></returns>
        public ParticipantConfigurationSearchResult ParticipantConfiguration(ImplementationDataObject data)
        {
            ParticipantConfigurationSearchResult rs = null;

            try
            {
                // MethodData is expected to be the configuration token string. The inner overload
                // catches its own exceptions and returns the configuration helper's response, so
                // this catch only runs when data is null or when the inner catch block itself
                // throws.
                rs = ParticipantConfiguration(data.MethodData as string,
                    data.appData as ApplicationData, data.iEvent);
                
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    // Rebuilt from scratch because the inner call never returned a result to keep.
                    rs = new ParticipantConfigurationSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                // Fills the status created above in place with PROCESS_FAILURE and the 1FS detail
                // map; the final true argument is passed the same way by every wrapper.
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);


                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Method to Retrieve the Participant Demographics with the given token
        /// </summary>
        /// <param name="data">Participant token</param>
        /// <returns>Participant Demographics.</returns>
        public ParticipantDemographicsSearchResult ParticipantDemographics(ImplementationDataObject data)
        {
            ParticipantDemographicsSearchResult rs = null;

            try
            {
                // MethodData is expected to be the participant token string. As with
                // configuration, the inner overload converts its own exceptions into a helper
                // response, so failures seldom surface here.
                rs = ParticipantDemographics(
                    data.MethodData as string, data.appData as ApplicationData, data.iEvent);
                
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new ParticipantDemographicsSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                // Same error status the other wrappers produce, so callers can handle a failure of
                // any participant operation the same way.
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Method to Retrieve the Participant token with the given credentials
        /// </summary>
        /// <param name="data">Participant credentials for Login.</param>
        /// <returns>Participant Token.</returns>
        public ParticipantTokenSearchResult ParticipantToken(ImplementationDataObject data)
        {
            ParticipantTokenSearchResult rs = null;

            try
            {
                // MethodData must be a Collection of NameValueParameter holding the login
                // credentials. Any other collection type casts to null, and the inner overload
                // receives null.
                rs = ParticipantToken(
                    data.MethodData as Collection<Obvifen.MMS.Entities.Common.NameValueParameter>,
                    data.appData as ApplicationData, data.iEvent);
                
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    // A new result is needed because an exception thrown by the inner call leaves
                    // rs unassigned.
                    rs = new ParticipantTokenSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);


                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Method that implements ParticipantConfigurationVerbose contract.
        /// </summary>
        /// <param name="data">Participant token</param>
        /// <returns>Participant configuration verbose data and status.</returns>
        public ParticipantConfigurationVerboseSearchResult ParticipantConfigurationVerbose(ImplementationDataObject data)
        {
            ParticipantConfigurationVerboseSearchResult rs = null;

            try
            {
                // Carries the participant token string to the verbose configuration overload,
                // which also handles its own exceptions through a helper.
                rs = ParticipantConfigurationVerbose(data.MethodData as string, data.appData as ApplicationData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new ParticipantConfigurationVerboseSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Method that implements ParticipantItems contract.
        /// </summary>
        /// <param name="data">Participant items search options</param>
        /// <returns>Participant items and status.</returns>
        public ParticipantItemsSearchResult ParticipantItems(ImplementationDataObject data)
        {
            ParticipantItemsSearchResult rs = null;

            try
            {
                // Unlike the four overloads above, the inner ParticipantItems rethrows every
                // exception. This catch is therefore where item-lookup failures get their
                // PROCESS_FAILURE status and their log entry.
                rs = ParticipantItems(data.MethodData as ParticipantItemsSearchOptions, data.appData as ApplicationData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new ParticipantItemsSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Method that implements EncryptToMiniToken contract.
        /// </summary>
        /// <param name="data">Encrypt to mini token search options</param>
        /// <returns>Mini token and status.</returns>
        public EncryptToMiniTokenSearchResult EncryptToMiniToken(ImplementationDataObject data)
        {
            EncryptToMiniTokenSearchResult rs = null;

            try
            {
                // The inner overload rethrows as well, so any failure in validating, building or
                // processing the mini-token request is reported from this catch.
                rs = EncryptToMiniToken(data.MethodData as EncryptToMiniTokenSearchOptions, data.appData as ApplicationData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new EncryptToMiniTokenSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Method that implements DecryptFromMiniToken contract.
        /// </summary>
        /// <param name="data">Decrypt from mini token search options</param>
        /// <returns>Decrypted data and status.</returns>
        public DecryptFromMiniTokenSearchResult DecryptFromMiniToken(ImplementationDataObject data)
        {
            DecryptFromMiniTokenSearchResult rs = null;

            try
            {
                // Passes the decrypt options to the same-named overload. A failure yields a new
                // result with PROCESS_FAILURE and an Error log entry through marsEvent.
                rs = DecryptFromMiniToken(data.MethodData as DecryptFromMiniTokenSearchOptions, data.appData as ApplicationData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new DecryptFromMiniTokenSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Method that implements DecryptMiniTokenToPaxToken contract.
        /// </summary>
        /// <param name="data">Decrypt mini token to participant token search options</param>
        /// <returns>Participant token and status.</returns>
        public DecryptMiniTokenToPaxTokenSearchResult DecryptMiniTokenToPaxToken(ImplementationDataObject data)
        {
            DecryptMiniTokenToPaxTokenSearchResult rs = null;

            try
            {
                // Same wrapping as DecryptFromMiniToken. Here MethodData must be
                // DecryptMiniTokenToPaxTokenSearchOptions, or the overload receives null.
                rs = DecryptMiniTokenToPaxToken(data.MethodData as DecryptMiniTokenToPaxTokenSearchOptions, data.appData as ApplicationData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new DecryptMiniTokenToPaxTokenSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                if (rs.status == null)
                {
                    rs.status = new ServiceStatus();
                }
                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Method that implements EncryptToRedirectToken contract.
        /// </summary>
        /// <param name="data">Encrypt to redirect token search options</param>
        /// <returns>Redirect token and status.</returns>
        public EncryptToRedirectTokenSearchResult EncryptToRedirectToken(ImplementationDataObject data)
        {
            EncryptToRedirectTokenSearchResult rs = null;

            try
            {
                rs = EncryptToRedirectToken(data.MethodData as EncryptToRedirectTokenSearchOptions, data.appData as ApplicationData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new EncryptToRedirectTokenSearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // Uses the PopulateStatus overload that returns a new ServiceStatus. The result's
                // status is therefore assigned directly, and no null check on rs.status is needed
                // first.
                rs.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, resultArray, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }
        
        

        /// <summary>
        /// Wraps the eligibility overload. MethodData is cast to ParticipantIdentity, and failures
        /// are reported the same way as in EncryptToRedirectToken, with a newly returned status.
        /// </summary>
        public ParticipantEligibilitySearchResult ParticipantEligibility(ImplementationDataObject data)
        {
            ParticipantEligibilitySearchResult rs = null;

            try
            {
                rs = ParticipantEligibility(data.MethodData as ParticipantIdentity, data.appData as ApplicationData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (rs == null)
                {
                    rs = new ParticipantEligibilitySearchResult();
                }

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                rs.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, resultArray, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;
        }

        /// <summary>
        /// Actual Method to configure the participant information completely and return the token
        /// </summary>
        /// <param name="searchOptions">Participant Information.</param>
        /// <param name="appData">Program Information.</param>
        /// <returns>Participant token.</returns>
        private ConfigureParticipantSearchResult ConfigureParticipant(ConfigureParticipantSearchOptions searchOptions,
                    ApplicationData appData, IEvent iEvent)
        {
            ConfigureParticipantSearchResult rs = null;

            try
            {
                // Records the event first, so both this method's catch and the public wrapper's
                // catch log against this call's event.
                marsEvent = iEvent;

                // Neither searchOptions nor appData is read. Every pass that completes returns a
                // result whose status is NOT_IMPLEMENTED, with no detail map.
                rs = new ConfigureParticipantSearchResult();
                rs.status = new ServiceStatus();
                PopulateStatus(rs.status, ErrorFields.NOT_IMPLEMENTED, null, true);

                // The whole result object is logged at Information severity under the name
                // ParticipantConfigurationResponse.
                EventServiceHelper.MakeLogEntry("ParticipantConfigurationResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                    rs, Severity.Information);
            }
            catch (Exception ex)
            {
                // Reachable only if creating the result or writing the log entry fails. If rs
                // already exists, its status is filled again, this time with PROCESS_FAILURE.
                if (rs == null)
                {
                    rs = new ConfigureParticipantSearchResult();
                    rs.status = new ServiceStatus();
                }

                Dictionary<string, string> resultArray = new Dictionary<string,string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                PopulateStatus(rs.status, ErrorFields.PROCESS_FAILURE, resultArray, true);

                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);
                return rs;
            }

            return rs;

        }

        /// <summary>
        /// Actual Method to Retrieve All the Configuration information like Labels and return Program object.
        /// </summary>
        /// <param name="participantConfigurationToken">Participant's Configuration Key</param>
        /// <returns>Participant ConfigurationData, UI Strings and labels.</returns>
        private ParticipantConfigurationSearchResult ParticipantConfiguration(string participantConfigurationToken, ApplicationData appData, IEvent iEvent)
        {
            ParticipantConfigurationSearchResult rs = null;
            OE1FSTokenService.ParticipantConfigurationsRequest oneFSParticipantConfigurationsReq = null;

            try
            {
                marsEvent = iEvent;
                // The attributes are read before validation. A null appData throws here and ends
                // in the catch below, which returns a PROCESS_FAILURE response.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // The validator returns the result to use if validation fails and reports pass or
                // fail through isValidRequest. On success that result is discarded and replaced by
                // the processed one.
                rs = ValidateParticipantConfigurationRequest(participantConfigurationToken, out isValidRequest);

                // On failure, the else branch logs rs.status.DetailedMessage[0]. A failing
                // validator must therefore return a result with a status holding at least one
                // detailed message; otherwise that lookup throws, and the catch turns the call
                // into PROCESS_FAILURE.
                if (isValidRequest)
                {
                    // Build, then process: the request built from the token is the only input the
                    // processing step receives.
                    oneFSParticipantConfigurationsReq = BuildParticipantConfigurationRequest(participantConfigurationToken);
                    rs = ProcessParticipantConfigurationRequest(oneFSParticipantConfigurationsReq);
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
                // The exception is logged before the error response is built, so the log entry is
                // written even if AppendError later throws.
                EventServiceHelper.MakeLogEntry("ProcessingError", iEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Error);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                // No Initialize call comes before AppendError on this path, unlike the
                // demographics and token paths.
                GetParticipantConfigurationHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                // The helper's Response is returned instead of rs, so the caller gets the helper's
                // result object carrying the appended error.
                return GetParticipantConfigurationHelper.Response;
            }

            return rs;

        }

        /// <summary>
        /// Actual method to Retrieve the Configuration Information Verbose based on the input token
        /// </summary>
        /// <param name="participantToken">Participant's Token</param>
        /// <returns>Participant Configuration Information like ParticipantSSOConfiguration, ParticipantProgramConfiguration, 
        /// ParticipantPreferenceConfiguration & ParticipantItemsConfiguration</returns>
        private ParticipantConfigurationVerboseSearchResult ParticipantConfigurationVerbose(string participantToken, ApplicationData appData, IEvent iEvent)
        {
            ParticipantConfigurationVerboseSearchResult rs = null;
            OE1FSTokenService.ParticipantConfigurationsRequest oneFSParticipantConfigurationsRequest = null;

            try
            {
                // Same sequence as ParticipantConfiguration: record the event and attributes,
                // validate the token, then build and process the verbose request.
                marsEvent = iEvent;
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // The same DetailedMessage[0] rule applies: a failing verbose validator must leave
                // at least one detailed message on the returned status.
                rs = ValidateParticipantConfigurationVerboseRequest(participantToken, out isValidRequest);

                if (isValidRequest)
                {
                    oneFSParticipantConfigurationsRequest = BuildParticipantConfigurationVerboseRequest(participantToken);
                    rs = ProcessParticipantConfigurationVerboseRequest(oneFSParticipantConfigurationsRequest);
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

                // The error goes to the verbose helper, whose Response becomes the returned result
                // in place of rs.
                GetParticipantConfigurationVerboseHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return GetParticipantConfigurationVerboseHelper.Response;
            }

            return rs;

        }

        /// <summary>
        /// Actual method to Retrieve the Participant Demographics based on the input token
        /// </summary>
        /// <param name="participantToken">Participent's Token</param>
        /// <returns>Participant Demographics</returns>
        private ParticipantDemographicsSearchResult ParticipantDemographics(string participantToken, ApplicationData appData, IEvent iEvent)
        {
            ParticipantDemographicsSearchResult rs = null;
            OE1FSTokenService.ParticipantConfigurationsRequest oneFSParticipantDemographicsRequest = null;

            try
            {
                marsEvent = iEvent;
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // Validation receives only the token; the attributes read above are not passed to
                // it.
                rs = ValidateParticipantDemographicsRequest(participantToken, out isValidRequest);

                if (isValidRequest)
                {
                    oneFSParticipantDemographicsRequest = BuildParticipantDemographicsRequest(participantToken);
                    // The token is passed to the processing step again, alongside the request
                    // built from it.
                    rs = ProcessParticipantDemographicsRequest(participantToken, oneFSParticipantDemographicsRequest);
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

                // Initialize receives the token before AppendError, and then Response is returned
                // as the result of this failed call.
                GetParticipantDemographicsHelper.Initialize(participantToken);

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                GetParticipantDemographicsHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return GetParticipantDemographicsHelper.Response;
            }

            return rs;

        }

        /// <summary>
        /// Actual method to Retrieve the Participant Token based on the input credentials
        /// </summary>
        /// <param name="participantParameters">Participant credentials</param>
        /// <returns>Participant Token</returns>
        private ParticipantTokenSearchResult ParticipantToken(Collection<Obvifen.MMS.Entities.Common.NameValueParameter> participantParameters, ApplicationData appData, IEvent iEvent)
        {
            ParticipantTokenSearchResult rs = null;
            OE1FSTokenService.ParticipantLoginRequest oneFSParticipantLoginRequest = null;

            try
            {
                marsEvent = iEvent;
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // Unlike the token-string operations, both validation and request building here
                // receive the credential collection and the application data.
                rs = ValidateParticipantTokenRequest(participantParameters, appData, out isValidRequest);

                if (isValidRequest)
                {
                    oneFSParticipantLoginRequest = BuildParticipantTokenRequest(participantParameters, appData);
                    rs = ProcessParticipantTokenRequest(oneFSParticipantLoginRequest);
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

                // Initialize takes no arguments here. It runs before AppendError, in the same
                // order as on the demographics path.
                GetParticipantTokenHelper.Initialize();

                Dictionary<string, string> resultArray = new Dictionary<string, string>();
                resultArray.Add("ExternalServiceCallName", "1FS");
                resultArray.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                resultArray.Add("ErrorDescription", "ProcessingError");

                GetParticipantTokenHelper.AppendError(ErrorFields.PROCESS_FAILURE, resultArray);

                return GetParticipantTokenHelper.Response;
            }

            return rs;

        }

        /// <summary>
        /// Validates with no input, builds the 1FS items request from the search options, and
        /// processes it. It has no error handling of its own; exceptions go up to the public
        /// ParticipantItems wrapper.
        /// </summary>
        private ParticipantItemsSearchResult ParticipantItems(ParticipantItemsSearchOptions searchOptions,
            ApplicationData appData, IEvent iEvent)
        {
            ParticipantItemsSearchResult rs = null;

            //for Participant items
            ParticipantItemsRequest oneFSParticipantItemsRequest = null;

            try
            {
                marsEvent = iEvent;
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // The validator gets only the out flag, so its outcome cannot depend on
                // searchOptions or appData.
                rs = ValidateParticipantItemsRequest(out isValidRequest);

                if (isValidRequest)
                {
                    oneFSParticipantItemsRequest = BuildParticipantItemsRequest(searchOptions);
                    rs = ProcessParticipantItemsRequest(oneFSParticipantItemsRequest);
                }
                else
                {
                    //validation failed .....
                    EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName,
                        rs.status.DetailedMessage[0].ToString(), Severity.Information);
                }

            }
            catch (Exception)
            {
                //Rethrow exception for Participant 
                throw;
            }

            return rs;
        }

        /// <summary>
        /// Follows the same order: record the event and attributes, validate, build, process.
        /// Exceptions are rethrown to the public wrapper, which sets PROCESS_FAILURE and writes the
        /// log entry.
        /// </summary>
        private EncryptToMiniTokenSearchResult EncryptToMiniToken(EncryptToMiniTokenSearchOptions searchOptions, 
                                                    ApplicationData appData, IEvent iEvent)
        {
            EncryptToMiniTokenSearchResult rs = null;

            EncryptToMiniTokenRequest oneFSEncryptToMiniTokenRequest = null;

            try
            {
                marsEvent = iEvent;
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");


                bool isValidRequest;

                // Validation and request building both receive the search options and the
                // application data. As elsewhere, a failing validator must leave at least one
                // detailed message for the log line in the else branch.
                rs = ValidateEncryptToMiniTokenRequest(searchOptions, appData, out isValidRequest);

                if (isValidRequest)
                {
                    oneFSEncryptToMiniTokenRequest = BuildEncryptToMiniTokenRequest(searchOptions, appData);
                    rs = ProcessEncryptToMiniTokenRequest(oneFSEncryptToMiniTokenRequest);
                }
                else
                {
                    //validation failed .....
                    EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName,
                        rs.status.DetailedMessage[0].ToString(), Severity.Information);
                }

            }
            catch (Exception)
            {
                //Rethrow exception for Participant 
                throw;
            }
       
            // Either the validator's failure result or the processed response. An exception never
            // reaches this line, because the catch above rethrows.
            return rs;
        }

        
    }
}
