/*
 * Adapts a points-bank interface to a remote participant-configuration web service, but only the
 * account-info, demographics and point-balance operations reach that service; every other
 * operation returns a not-implemented status. Each public operation takes an
 * ImplementationDataObject, hands its typed payload, application data and event to a private
 * worker of the same name, and turns any exception that escapes into a process-failure status. A
 * working operation stores the caller's event and the client and program identifiers in fields,
 * validates the token, builds a one-entry request, calls the service, and maps the first reply
 * entry into the result. Instance fields carry state between these steps and are overwritten on
 * every call. These include the caller's event, the provider event timing the remote call, and the
 * last service reply.
 */
namespace OneFSServices
{
    #region Using Declarations
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Xml;
    using System.Xml.Serialization;
    using MarsFramework;
    using MarsFramework.Interfaces;
    using Obvifen.MMS.Entities.Performance.Interfaces;
    using MarsFramework.Helpers;
    using HelpersNameSpace = OneFSServices.Utilities;
    using MarsFramework.Entities;
    using Obvifen.MMS.Entities.PointsBank;
    using Obvifen.MMS.Entities.Core;
    using Obvifen.MMS.Entities.Performance;
    using OneFSServices;
    using OneFSTokenService = global::OE1FSTokenService;
    using Obvifen.MMS.Entities.Participant;
    #endregion

    /// <summary>
    /// Implements the points-bank contract and IDisposable. Because it derives from
    /// MarshalByRefObject, callers in another application domain reach it through a proxy rather
    /// than a copy. One instance keeps three response helpers and several per-call fields, so each
    /// call rewrites state that later steps of the same call read back.
    /// </summary>
    [Serializable]
    public class OneFSPointsBankService : MarshalByRefObject, IPointsBankImpl, IDisposable
    {
        #region Members
        /// <summary>
        /// Program identifier read from the application data attribute "ProgramId" by the working
        /// operations. The validators require it to be non-empty, and BuildOneFSRequest sends it as
        /// the request's partner identifier.
        /// </summary>
        private string programId = string.Empty;
        /// <summary>
        /// Client identifier read from the application data attribute "ClientIdentifier". It is
        /// checked by the validators after the token and copied into the request's web-service
        /// header.
        /// </summary>
        private string clientId = string.Empty;
        /// <summary>
        /// Participant token of the current call, stored only after validation succeeds. It is
        /// passed on to the request builders and to the helpers' Initialize calls.
        /// </summary>
        private string participantToken = string.Empty;
        #endregion

        #region MARS Event object Declarations
        /// <summary>
        /// Caller's event for the current call, assigned at the start of each private worker. The
        /// public wrappers log failures against it, and InitializeProviderEvent reads its
        /// ClientName, so it must be set before any remote call is made.
        /// </summary>
        private IEvent marsEvent;
        /// <summary>
        /// Child event that times one remote call. InitializeProviderEvent creates it, the invoke
        /// methods reset its start time just before the call, and UpdateProviderEvent stamps its
        /// end time and mode.
        /// </summary>
        private IEvent providerEvent;
        /// <summary>
        /// Name of the remote operation recorded by InitializeProviderEvent. UpdateProviderEvent
        /// copies an error number into the provider event only when this equals
        /// "getParticipantConfigurations".
        /// </summary>
        private string operationName;
        #endregion

        #region OneFS Response Object Declarations
        /// <summary>
        /// Most recent service reply shared by all three invoke methods. Each invoke resets it to
        /// an empty reply before the call and overwrites it with the real reply, and
        /// UpdateProviderEvent reads error records from it. After a failed call it still holds the
        /// empty reply, which is what the invoke method returns.
        /// </summary>
        private OE1FSTokenService.ParticipantConfigurationsResponse oneFSResponse;
        #endregion
        #region Properties
        /// <summary>
        /// Builds and accumulates the PointBalanceSearchResult for the point-balance path. The
        /// validator and the process and invoke methods for that path all write to this same
        /// instance.
        /// </summary>
        private HelpersNameSpace.PointBalanceResponseHelper PointBalanceResponseHelper
        {
            get;
            set;
        }
        /// <summary>
        /// Accumulates the DemographicsSearchResult for the demographics path. Validation errors
        /// and service-call errors are both appended here before the process method decides what to
        /// return.
        /// </summary>
        private HelpersNameSpace.DemographicsResponseHelper DemographicsResponseHelper
        {
            get;
            set;
        }
        /// <summary>
        /// Accumulates the AccountInfoSearchResult for the account-info path. It is initialised
        /// once before the remote call and again after it, so errors appended in between are
        /// visible only to the timeout and subsystem-exception check.
        /// </summary>
        private HelpersNameSpace.AccountInfoResponseHelper AccountInfoResponseHelper
        {
            get;
            set;
        }
        #endregion
        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public OneFSPointsBankService()
        {
            // The three helpers are created once per instance and reused by every call, so they
            // must exist before any public operation runs. Each path calls Initialize on its
            // helper to start a new result.
            PointBalanceResponseHelper = new HelpersNameSpace.PointBalanceResponseHelper();
            DemographicsResponseHelper = new HelpersNameSpace.DemographicsResponseHelper();
            AccountInfoResponseHelper = new HelpersNameSpace.AccountInfoResponseHelper();
        }

        #endregion
        #region Publicly accessible functions.

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>AccountInfo</para>
        /// This method is used to retrieve all the participant config information. Client name, country code,
        /// program identifier (Partner Identifier), user name, password are essential and mandatory, to pass into this method.
        /// This method will collect the following data:
        /// 1. Account Information (AccountID)
        /// 2. Participant Identification
        /// 3. Program Identification
        /// 4. Contact Information
        /// 5. Addresses: TYPE, ADDRESS 1, ADDRESS 2, CITY, STATE/PROVINCE, POSTAL CODE, COUNTRY CODE
        /// 6. Phone Numbers:PhoneNumberDay,
        /// 7. PhoneNumberNight, 8. PhoneNumberFax, 9. EmailAddress
        /// 10. DOB,SSN, 11.Point Balance and other participant collateral information.
        /// 
        /// </summary>
        /// <param name="data">This object contains all the input parameter of the method</param>
        /// <returns>AccountInfoSearchResult</returns>
        public AccountInfoSearchResult AccountInfo(ImplementationDataObject data)
        {
            // Delegates to the private overload and returns its result unchanged when it
            // completes. Any exception, including a failure inside the event or validation code,
            // becomes a result whose status carries the PROCESS_FAILURE code rather than an
            // exception to the caller.
            AccountInfoSearchResult mmsResult = null;
            try
            {
                // The "as" cast yields null when MethodData is not a ParticipantIdentity, and
                // validation then reports the participant token as a missing required field. A
                // null data object throws before the call and lands in the catch below.
                mmsResult = this.AccountInfo(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                // When the inner call throws, the assignment above never completes, so mmsResult
                // is still null here and a fresh result is created.
                mmsResult ??= new AccountInfoSearchResult();
                // These keys fill placeholders of the same name in the PROCESS_FAILURE template.
                // ErrorCode is the leading number of that template. For example, a template
                // starting with "500|" yields "500".
                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                // The in-place PopulateStatus overload needs an existing status object, so one is
                // created first.
                mmsResult.status ??= new ServiceStatus();
                // This sets the status code, the detail text with the placeholders substituted,
                // and the status message from the three pipe-separated parts of the error
                // template.
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                // The exception is logged at Info severity against the stored event field, not
                // against data.iEvent. The failure is reported to the caller through the status,
                // not rethrown.
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>CancelPoints</para>
        /// </summary>     	
        /// <param name="data"></param>
        /// <returns>CancelPointsSearchResult</returns>
        public CancelPointsSearchResult CancelPoints(ImplementationDataObject data)
        {
            // Uses the same wrapper pattern as AccountInfo. The private CancelPoints it calls
            // returns a not-implemented status without contacting the remote service.
            CancelPointsSearchResult mmsResult = null;
            try
            {
                // A payload of another type becomes null through the "as" cast. The private
                // overload does not dereference the options, so the outcome is the same
                // not-implemented status.
                mmsResult = this.CancelPoints(data.MethodData as CancelPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                // This is reached only when the inner call throws. The assignment then never
                // happened, so a new result object is built here.
                mmsResult ??= new CancelPointsSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                // The status receives the PROCESS_FAILURE code, detail and message. The ErrorCode
                // placeholder is filled from the same template's leading number.
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>Demographics</para>
        /// This method is used to retrieve all the participant config information. Client name, country code,
        /// program identifier (Partner Identifier), user name, password are essential and mandatory, to pass into this method.
        /// This method will collect the following data:
        /// 1. Account Information (AccountID)
        /// 2. Participant Identification
        /// 3. Program Identification
        /// 4. Contact Information
        /// 5. Addresses: TYPE, ADDRESS 1, ADDRESS 2, CITY, STATE/PROVINCE, POSTAL CODE, COUNTRY CODE
        /// 6. Phone Numbers:PhoneNumberDay,
        /// 7. PhoneNumberNight, 8. PhoneNumberFax, 9. EmailAddress
        /// 10. DOB,SSN, 11.Point Balance and other participant collateral information.
        /// 
        /// </summary>
        /// <param name="data">This object contains all the input parameter of the method</param>
        /// <returns>DemographicsSearchResult</returns>
        public DemographicsSearchResult Demographics(ImplementationDataObject data)
        {
            // This wrapper follows the AccountInfo pattern. The private Demographics overload is
            // one of the three operations that call the remote service.
            DemographicsSearchResult mmsResult = null;
            try
            {
                // If MethodData is not a ParticipantIdentity it arrives as null.
                // ValidateDemographicsRequest then rejects it with a missing ParticipantToken
                // error instead of throwing.
                mmsResult = this.Demographics(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new DemographicsSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                // Failures are logged against marsEvent, the field the inner Demographics call
                // sets at its start.
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>IssuePoints</para>
        /// </summary>     	
        /// <param name="data"></param>
        /// <returns>IssuePointsSearchResult</returns>
        public IssuePointsSearchResult IssuePoints(ImplementationDataObject data)
        {
            // Same wrapper pattern. The private IssuePoints only reports a not-implemented status,
            // so this catch is reached only if that reporting or its logging throws.
            IssuePointsSearchResult mmsResult = null;
            try
            {
                mmsResult = this.IssuePoints(data.MethodData as IssuePointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new IssuePointsSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>PointBalance</para>
        /// This method is used to retrieve all the participant config information. Client name, country code,
        /// program identifier (Partner Identifier), user name, password are essential and mandatory, to pass into this method.
        /// This method will collect the following data:
        /// 1. Account Information (AccountID)
        /// 2. Participant Identification
        /// 3. Program Identification
        /// 4. Contact Information
        /// 5. Addresses: TYPE, ADDRESS 1, ADDRESS 2, CITY, STATE/PROVINCE, POSTAL CODE, COUNTRY CODE
        /// 6. Phone Numbers:PhoneNumberDay,
        /// 7. PhoneNumberNight, 8. PhoneNumberFax, 9. EmailAddress
        /// 10. DOB,SSN, 11.Point Balance and other participant collateral information.
        /// 
        /// </summary>
        /// <param name="data">This object contains all the input parameter of the method</param>
        /// <returns>PointBalanceSearchResult</returns>
        public PointBalanceSearchResult PointBalance(ImplementationDataObject data)
        {
            // Same wrapper pattern, for the point-balance operation. Its private overload
            // validates the token and calls the remote service with a request that asks for
            // demographics, balance and participant setup.
            PointBalanceSearchResult mmsResult = null;
            try
            {
                // The cast result goes straight to validation. A null identity or an empty token
                // produces a MISSING_REQUIRED_FIELD result rather than an exception.
                mmsResult = this.PointBalance(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new PointBalanceSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                // The PROCESS_FAILURE template supplies the code, the detail with its placeholders
                // filled, and the status message.
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>RedeemPoints</para>
        /// </summary>     	
        /// <param name="data"></param>
        /// <returns>RedeemPointsSearchResult</returns>
        public RedeemPointsSearchResult RedeemPoints(ImplementationDataObject data)
        {
            // Same wrapper pattern. The private RedeemPoints returns a not-implemented status and
            // logs it.
            RedeemPointsSearchResult mmsResult = null;
            try
            {
                mmsResult = this.RedeemPoints(data.MethodData as RedeemPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new RedeemPointsSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>ReturnPoints</para>
        /// </summary>
        /// <returns>ReturnPointsSearchResult</returns>
        public ReturnPointsSearchResult ReturnPoints(ImplementationDataObject data)
        {
            // Same wrapper pattern around the private ReturnPoints, which produces a
            // not-implemented status.
            ReturnPointsSearchResult mmsResult = null;
            try
            {
                mmsResult = this.ReturnPoints(data.MethodData as ReturnPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new ReturnPointsSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>ReversePoints</para>
        /// </summary>
        /// <returns>ReversePointsSearchResult</returns>
        public ReversePointsSearchResult ReversePoints(ImplementationDataObject data)
        {
            // Same wrapper pattern around the private ReversePoints, which produces a
            // not-implemented status.
            ReversePointsSearchResult mmsResult = null;
            try
            {
                mmsResult = this.ReversePoints(data.MethodData as ReversePointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new ReversePointsSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>TransactionHistory</para>
        /// </summary>
        /// <param name="data">This object contains all the input parameter of the method</param>
        /// <returns>TransactionSearchResult</returns>
        public TransactionSearchResult TransactionHistory(ImplementationDataObject data)
        {
            // Same wrapper pattern around the private TransactionHistory, which produces a
            // not-implemented status.
            TransactionSearchResult mmsResult = null;
            try
            {
                mmsResult = this.TransactionHistory(data.MethodData as TransactionSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new TransactionSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>HoldPoints</para>
        /// </summary>
        /// <returns>HoldPointsSearchResult</returns>
        public HoldPointsSearchResult HoldPoints(ImplementationDataObject data)
        {
            // Same wrapper pattern around the private HoldPoints, which produces a not-implemented
            // status.
            HoldPointsSearchResult mmsResult = null;
            try
            {
                mmsResult = this.HoldPoints(data.MethodData as HoldPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new HoldPointsSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>ServiceStatusCheck</para>
        /// </summary>
        /// <returns>ServiceStausSearchResult</returns>
        public ServiceStausSearchResult ServiceStatusCheck(ImplementationDataObject data)
        {
            // Same wrapper pattern around the private ServiceStatusCheck. It does not contact the
            // remote service and reports a not-implemented status.
            ServiceStausSearchResult mmsResult = null;
            try
            {
                mmsResult = this.ServiceStatusCheck(data.MethodData as ServiceStatusCheckSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new ServiceStausSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                mmsResult.status ??= new ServiceStatus();
                PopulateStatus(mmsResult.status, ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }
            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>AccountBalances</para>
        /// </summary>
        /// <returns>AccountBalancesSearchResult</returns>
        public AccountBalancesSearchResult AccountBalances(ImplementationDataObject data)
        {
            // Same wrapper pattern, but the worker it calls is public. The catch uses the
            // PopulateStatus overload that returns a new status rather than filling an existing
            // one.
            AccountBalancesSearchResult mmsResult = null;
            try
            {
                mmsResult = this.AccountBalances(data.MethodData as ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new AccountBalancesSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                // The returning overload builds a new ServiceStatus, so any status already on the
                // result is replaced instead of null-checked. The code, detail and message come
                // out the same as in the in-place form.
                mmsResult.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>TransactionHistoryExtended</para>
        /// </summary>
        /// <returns>TransactionExtendedSearchResult</returns>
        public TransactionExtendedSearchResult TransactionHistoryExtended(ImplementationDataObject data)
        {
            // Same wrapper pattern around TransactionHistoryExtended, which returns a
            // not-implemented status.
            TransactionExtendedSearchResult mmsResult = null;
            try
            {
                mmsResult = this.TransactionHistoryExtended(data.MethodData as TransactionExtendedSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new TransactionExtendedSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                // A new status object replaces whatever was there, built from the PROCESS_FAILURE
                // template with the three placeholders filled.
                mmsResult.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>AccountBalancesByDescription</para>
        /// </summary>
        /// <returns>AccountBalancesByDescriptionSearchResult</returns>
        public AccountBalancesByDescriptionSearchResult AccountBalancesByDescription(ImplementationDataObject data)
        {
            // Same wrapper pattern around AccountBalancesByDescription, which returns a
            // not-implemented status.
            AccountBalancesByDescriptionSearchResult mmsResult = null;
            try
            {
                mmsResult = this.AccountBalancesByDescription(data.MethodData as AccountBalancesByDescriptionSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception exp)
            {
                mmsResult ??= new AccountBalancesByDescriptionSearchResult();

                var parameters = new Dictionary<string, string>
                {
                    {  "ExternalServiceCallName" ,"1FS" },
                    {  "ErrorCode" ,$"{GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE)}" },
                    {  "ErrorDescription" , "ProcessingError" }
                };

                // As in the other two balance-style wrappers, the failure status is built fresh by
                // the returning PopulateStatus overload.
                mmsResult.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                return mmsResult;
            }

            return mmsResult;
        }
        #endregion Publicly accessible functions

        #region Implementing actual functions internally

        /// <summary>
        /// Returns the required member's information from One FS
        /// </summary>
        /// <param name="participantIdentity"></param>
        /// <returns></returns>
        private AccountInfoSearchResult AccountInfo(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // Runs the account-info flow: store context, validate, build a request, then call and
            // map. Only an exception escapes to the public wrapper; validation and service
            // failures come back as statuses.
            AccountInfoSearchResult accountInfoResult = null;
            OneFSTokenService.ParticipantConfigurationsRequest oneFSrequest = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                // Both identifiers are stored in fields before validation because
                // ValidateAccountInfoRequest and BuildOneFSRequest read the fields, not
                // parameters. A missing attribute is reported by the validator when the value is
                // empty.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");
                bool isValid;
                // A valid request yields whatever Response the helper currently holds, and the
                // process step below replaces it. An invalid one yields the helper's error result,
                // which is returned unchanged.
                accountInfoResult = ValidateAccountInfoRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    // The token is stored only after validation, so on the invalid path the field
                    // keeps the token from the previous call.
                    participantToken = participantIdentity.participantToken;

                    // The request asks for demographics, point balance and participant setup, and
                    // leaves client setup out.
                    oneFSrequest = this.BuildOneFSRequestForAccountInfo(participantToken);

                    // The remote call and the mapping happen here. Timeouts and service faults are
                    // turned into statuses inside the invoke step, so they do not throw out of
                    // this call.
                    accountInfoResult = this.ProcessAccountInfoRequest(participantToken, oneFSrequest);
                }
                else
                {
                    // The first detail message of the validation result is logged at Low severity,
                    // for example a text naming ClientIdentifier as the missing field.
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName, accountInfoResult.status.DetailedMessage[0].ToString(), Severity.Low);
                }
            }
            catch
            {
                throw;
            }

            return accountInfoResult;
        }

        /// <summary>
        /// Returns the required member's information from One FS
        /// </summary>
        /// <param name="participantIdentity"></param>
        /// <returns></returns>
        private DemographicsSearchResult Demographics(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // Runs the demographics flow in the same order as AccountInfo, using the demographics
            // helper, validator, builder and process method.
            DemographicsSearchResult demographicsResult = null;
            OneFSTokenService.ParticipantConfigurationsRequest oneFSrequest = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                // These fields must be set before validation, which checks clientId and then
                // programId after the token.
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");
                bool isValid;
                // The first failing check wins. A missing token is reported even when the client
                // and program identifiers are also empty.
                demographicsResult = ValidateDemographicsRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    // The token is kept in a field for this call and passed explicitly to the
                    // builder and to the process step.
                    participantToken = participantIdentity.participantToken;

                    // This request asks for demographics only. Point balance, participant setup
                    // and client setup are explicitly set to false.
                    oneFSrequest = this.BuildOneFSRequestForDemographics(participantToken);

                    // The process step returns either the helper's error result, after a timeout
                    // or subsystem exception, or a result mapped from the reply.
                    demographicsResult = this.ProcessDemographicsRequest(participantToken, oneFSrequest);
                }
                else
                {
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName, demographicsResult.status.DetailedMessage[0].ToString(), Severity.Low);
                }
            }
            catch
            {
                throw;
            }

            return demographicsResult;
        }

        /// <summary>
        /// Returns the required member's information from One FS
        /// </summary>
        /// <param name="participantIdentity"></param>
        /// <returns></returns>
        private PointBalanceSearchResult PointBalance(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // Runs the point-balance flow in the same order as AccountInfo, using the
            // point-balance helper and the shared invoke pattern.
            PointBalanceSearchResult pointBalanceResult = null;
            OneFSTokenService.ParticipantConfigurationsRequest oneFSrequest = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                programId = appData.GetAttributeValueByCd("ProgramId");
                clientId = appData.GetAttributeValueByCd("ClientIdentifier");
                bool isValid;
                // Validation writes into PointBalanceResponseHelper, so a failing check returns
                // that helper's result, already carrying the missing-field error.
                pointBalanceResult = this.ValidatePointBalanceRequest(participantIdentity, out isValid);
                if (isValid)
                {
                    participantToken = participantIdentity.participantToken;

                    // The point-balance request sets the same four include flags as the
                    // account-info request, although only the balance is mapped back.
                    oneFSrequest = this.BuildOneFSRequestForPointBalance(participantToken);

                    // Only the first balance entry of the first reply entry is copied into the
                    // result.
                    pointBalanceResult = this.ProcessPointBalanceRequest(participantToken, oneFSrequest);
                }
                else
                {
                    // Only the first detail message is logged. The full result, with its status,
                    // goes back to the wrapper.
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName, pointBalanceResult.status.DetailedMessage[0].ToString(), Severity.Low);
                }
            }
            catch
            {
                throw;
            }

            return pointBalanceResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>CancelPoints</para>
        /// </summary>     	
        /// <param name="searchOptions"></param>
        /// <returns>CancelPointsSearchResult</returns>
        private CancelPointsSearchResult CancelPoints(CancelPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Contacts no remote service. It stores the event, builds a result whose status comes
            // from the NOT_IMPLEMENTED template, and logs that result.
            CancelPointsSearchResult cancelPointsResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                // A new result and a new status are created, so the in-place PopulateStatus
                // overload has an object to fill.
                cancelPointsResult = new CancelPointsSearchResult();
                cancelPointsResult.status = new ServiceStatus();
                // Null parameters leave any placeholders in the template detail unreplaced, and
                // the detail text is still added.
                this.PopulateStatus(cancelPointsResult.status, ErrorFields.NOT_IMPLEMENTED, null, true);
                // The whole result object is logged at Low severity against the caller's event,
                // which was stored in marsEvent just above.
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("CancelPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, cancelPointsResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return cancelPointsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>RedeemPoints</para>
        /// </summary>     	
        /// <param name="searchOptions"></param>
        /// <returns>RedeemPointsSearchResult</returns>
        private RedeemPointsSearchResult RedeemPoints(RedeemPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Like CancelPoints, this reports NOT_IMPLEMENTED and logs the result. It makes no
            // remote call.
            RedeemPointsSearchResult redeemPointsResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                redeemPointsResult = new RedeemPointsSearchResult();
                redeemPointsResult.status = new ServiceStatus();
                // The status code, detail and message come from the NOT_IMPLEMENTED template's
                // three pipe-separated parts.
                this.PopulateStatus(redeemPointsResult.status, ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("RedeemPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, redeemPointsResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return redeemPointsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>ReturnPoints</para>
        /// </summary>
        /// <param name="searchOptions"></param>
        /// <returns>ReturnPointsSearchResult</returns>
        private ReturnPointsSearchResult ReturnPoints(ReturnPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Reports NOT_IMPLEMENTED the same way as the other stub operations and logs the
            // result under "ReturnPointsResponse".
            ReturnPointsSearchResult returnPointsResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                returnPointsResult = new ReturnPointsSearchResult();
                returnPointsResult.status = new ServiceStatus();
                this.PopulateStatus(returnPointsResult.status, ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ReturnPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, returnPointsResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return returnPointsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>IssuePoints</para>
        /// </summary>     	
        /// <param name="searchOptions"></param>
        /// <returns>IssuePointsSearchResult</returns>
        private IssuePointsSearchResult IssuePoints(IssuePointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Reports NOT_IMPLEMENTED and logs the result under "IssuePointsResponse". The options
            // argument is not read.
            IssuePointsSearchResult issuePointsResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                issuePointsResult = new IssuePointsSearchResult();
                issuePointsResult.status = new ServiceStatus();
                this.PopulateStatus(issuePointsResult.status, ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("IssuePointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, issuePointsResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return issuePointsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>ReversePoints</para>
        /// </summary>     	
        /// <param name="searchOptions"></param>
        /// <returns>ReversePointsSearchResult</returns>
        private ReversePointsSearchResult ReversePoints(ReversePointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Reports NOT_IMPLEMENTED and logs the result under "ReversePointsResponse".
            ReversePointsSearchResult reversePointsResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                reversePointsResult = new ReversePointsSearchResult();
                reversePointsResult.status = new ServiceStatus();
                this.PopulateStatus(reversePointsResult.status, ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ReversePointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, reversePointsResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return reversePointsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>TransactionHistory</para>
        /// </summary>
        /// <param name="searchOptions"></param>
        /// <returns>TransactionSearchResult</returns>
        private TransactionSearchResult TransactionHistory(TransactionSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Reports NOT_IMPLEMENTED and logs the result under "TransactionHistoryResponse".
            TransactionSearchResult transactionHistoryResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                transactionHistoryResult = new TransactionSearchResult();
                transactionHistoryResult.status = new ServiceStatus();
                this.PopulateStatus(transactionHistoryResult.status, ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("TransactionHistoryResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, transactionHistoryResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return transactionHistoryResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>HoldPoints</para>
        /// </summary>     	
        /// <param name="searchOptions"></param>
        /// <returns>HoldPointsSearchResult</returns>
        private HoldPointsSearchResult HoldPoints(HoldPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Reports NOT_IMPLEMENTED and logs the result under "HoldPointsResponse".
            HoldPointsSearchResult holdPointsResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                holdPointsResult = new HoldPointsSearchResult();
                holdPointsResult.status = new ServiceStatus();
                this.PopulateStatus(holdPointsResult.status, ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("HoldPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, holdPointsResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return holdPointsResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>ServiceStatusCheck</para>
        /// </summary>
        /// <param name="searchOptions"></param>
        /// <returns>ServiceStausSearchResult</returns>
        private ServiceStausSearchResult ServiceStatusCheck(ServiceStatusCheckSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Reports NOT_IMPLEMENTED for the status check itself, so a caller cannot use this to
            // see whether the remote service is reachable.
            ServiceStausSearchResult serviceStatusCheckResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;
                serviceStatusCheckResult = new ServiceStausSearchResult();
                serviceStatusCheckResult.status = new ServiceStatus();
                this.PopulateStatus(serviceStatusCheckResult.status, ErrorFields.NOT_IMPLEMENTED, null, true);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ServiceStatusCheckResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, serviceStatusCheckResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return serviceStatusCheckResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>AccountBalances</para>
        /// </summary>     	
        /// <param name="participantIdentity"></param>
        /// <returns>AccountBalancesSearchResult</returns>
        public AccountBalancesSearchResult AccountBalances(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            // This public worker takes the identity directly and reports NOT_IMPLEMENTED. Unlike
            // the private stubs, it builds the status with the returning PopulateStatus overload.
            AccountBalancesSearchResult accountBalancesResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;

                accountBalancesResult = new AccountBalancesSearchResult();

                // The returned status is new and already has a DetailedMessage collection, so no
                // null check is needed before assigning it.
                accountBalancesResult.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);

                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("AccountBalancesResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, accountBalancesResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return accountBalancesResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>TransactionHistoryExtended</para>
        /// </summary>     	
        /// <param name="searchOptions"></param>
        /// <returns>TransactionExtendedSearchResult</returns>
        public TransactionExtendedSearchResult TransactionHistoryExtended(TransactionExtendedSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // This public worker reports NOT_IMPLEMENTED using the returning PopulateStatus
            // overload and logs the result under "TransactionHistoryExtendedResponse".
            TransactionExtendedSearchResult transactionHistoryExtendedResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;

                transactionHistoryExtendedResult = new TransactionExtendedSearchResult();

                transactionHistoryExtendedResult.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);

                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("TransactionHistoryExtendedResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, transactionHistoryExtendedResult, Severity.Low);
            }
            catch
            {
                throw;
            }

            return transactionHistoryExtendedResult;
        }

        /// <summary>
        /// This method provides support for the following methods:
        /// <para>AccountBalancesByDescription</para>
        /// </summary>     	
        /// <param name="searchOptions"></param>
        /// <returns>AccountBalancesByDescriptionSearchResult</returns>
        public AccountBalancesByDescriptionSearchResult AccountBalancesByDescription(AccountBalancesByDescriptionSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // This public worker reports NOT_IMPLEMENTED and logs the result under
            // "AccountBalancesByDescriptionResponse".
            AccountBalancesByDescriptionSearchResult accountBalancesByDescriptionResult = null;
            try
            {
                //Assign the MARS IEvent object
                marsEvent = iEvent;

                accountBalancesByDescriptionResult = new AccountBalancesByDescriptionSearchResult();

                accountBalancesByDescriptionResult.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);

                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("AccountBalancesByDescriptionResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName, accountBalancesByDescriptionResult, Severity.Low);
            }
            catch
            {
                throw;
            }
            return accountBalancesByDescriptionResult;
        }
        #endregion Implementing actual functions internally

        #region Internal functions

        /// <summary>
        /// This method validates parameters required to getParticipantConfigurations operation - AccountInfo
        /// </summary>
        /// <param name="participantIdentity"></param>
        /// <returns>Returns AccountInfoSearchResult object</returns>
        private AccountInfoSearchResult ValidateAccountInfoRequest(ParticipantIdentity participantIdentity, out bool isValid)
        {
            // Checks three preconditions in a fixed order: the token, then clientId, then
            // programId. It stops at the first failure with isValid false and the helper's error
            // result. When all pass, isValid stays true and the helper's current Response is
            // returned untouched.
            isValid = true;
            try
            {
                // A null identity and a null or empty token are treated the same. The null check
                // must come first, or reading participantToken would throw.
                if (participantIdentity == null || String.IsNullOrEmpty(participantIdentity.participantToken))
                {
                    // The helper is initialised with a null token because no usable token exists.
                    // The later checks pass the real token instead.
                    AccountInfoResponseHelper.Initialize(null);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ParticipantToken"}
                    };
                    // The RequiredFieldName entry fills that placeholder in the
                    // MISSING_REQUIRED_FIELD template, so the detail names ParticipantToken.
                    AccountInfoResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.AccountInfoResponseHelper.Response;
                }
                // clientId comes from the application data, so this check only works after the
                // caller has stored it in the field.
                if (String.IsNullOrEmpty(clientId))
                {
                    // From here on the identity is known to be non-null with a token, so the error
                    // result can carry the token.
                    AccountInfoResponseHelper.Initialize(participantIdentity.participantToken);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ClientIdentifier"}
                    };
                    AccountInfoResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.AccountInfoResponseHelper.Response;
                }
                // The field is programId, but the error reports it under the name
                // ProgramIdentifier.
                if (String.IsNullOrEmpty(programId))
                {
                    AccountInfoResponseHelper.Initialize(participantIdentity.participantToken);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ProgramIdentifier"}
                    };
                    AccountInfoResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.AccountInfoResponseHelper.Response;
                }
            }
            catch
            {
                throw;
            }
            // On success the helper's Response may still hold results from an earlier call. The
            // caller discards it because the process step replaces the result.
            return this.AccountInfoResponseHelper.Response;
        }

        /// <summary>
        /// This method validates parameters required to getParticipantConfigurations operation - Demographics
        /// </summary>
        /// <param name="participantIdentity"></param>
        /// <returns>Returns DemographicsSearchResult object</returns>
        private DemographicsSearchResult ValidateDemographicsRequest(ParticipantIdentity participantIdentity, out bool isValid)
        {
            // Same three ordered checks as ValidateAccountInfoRequest, with errors recorded in
            // DemographicsResponseHelper.
            isValid = true;
            try
            {
                // A non-ParticipantIdentity payload, already nulled by the wrapper's cast, fails
                // here.
                if (participantIdentity == null || String.IsNullOrEmpty(participantIdentity.participantToken))
                {
                    DemographicsResponseHelper.Initialize(null);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ParticipantToken"}
                    };
                    DemographicsResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.DemographicsResponseHelper.Response;
                }
                // An empty ClientIdentifier attribute in the application data is reported here,
                // once the token has passed.
                if (String.IsNullOrEmpty(clientId))
                {
                    DemographicsResponseHelper.Initialize(participantIdentity.participantToken);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ClientIdentifier"}
                    };
                    DemographicsResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.DemographicsResponseHelper.Response;
                }
                // This is the last check, so a request missing both identifiers reports only
                // ClientIdentifier.
                if (String.IsNullOrEmpty(programId))
                {
                    DemographicsResponseHelper.Initialize(participantIdentity.participantToken);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ProgramIdentifier"}
                    };
                    DemographicsResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.DemographicsResponseHelper.Response;
                }
            }
            catch
            {
                throw;
            }
            // This point is reached only when all checks passed and isValid is still true.
            return this.DemographicsResponseHelper.Response;
        }

        /// <summary>
        /// This method validates parameters required to PointBalance operation
        /// </summary>
        /// <param name="participantIdentity"></param>
        /// <returns>Returns PointBalanceSearchResult object</returns>
        private PointBalanceSearchResult ValidatePointBalanceRequest(ParticipantIdentity participantIdentity, out bool isValid)
        {
            // Same three ordered checks, with errors recorded in PointBalanceResponseHelper.
            isValid = true;
            try
            {
                if (participantIdentity == null || String.IsNullOrEmpty(participantIdentity.participantToken))
                {
                    this.PointBalanceResponseHelper.Initialize(null);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ParticipantToken"}
                    };
                    this.PointBalanceResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.PointBalanceResponseHelper.Response;
                }

                // The check reads the field set by the PointBalance worker from the
                // "ClientIdentifier" attribute.
                if (String.IsNullOrEmpty(clientId))
                {
                    this.PointBalanceResponseHelper.Initialize(participantIdentity.participantToken);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ClientIdentifier"}
                    };
                    this.PointBalanceResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.PointBalanceResponseHelper.Response;
                }
                if (String.IsNullOrEmpty(programId))
                {
                    this.PointBalanceResponseHelper.Initialize(participantIdentity.participantToken);
                    var parameters = new Dictionary<string, string>()
                    {
                        {"RequiredFieldName", "ProgramIdentifier"}
                    };
                    this.PointBalanceResponseHelper.AppendError(ErrorFields.MISSING_REQUIRED_FIELD, parameters);
                    isValid = false;
                    return this.PointBalanceResponseHelper.Response;
                }
            }
            catch
            {
                throw;
            }
            // This returns the helper's current Response when validation passes. The caller
            // overwrites it once the process step runs.
            return this.PointBalanceResponseHelper.Response;
        }

        /// <summary>
        /// Creates the AccountInfo request which needs to be submitted as part of the service call
        /// </summary>
        /// <param name="participantConfigurationToken">participant configuration token</param>
        /// <returns>Returns ParticipantConfigurationsRequest object</returns>
        private OneFSTokenService.ParticipantConfigurationsRequest BuildOneFSRequestForAccountInfo(string participantConfigurationToken)
        {
            // Sets the include flags for the account-info request, then adds the shared header and
            // token entry through BuildOneFSRequest.
            OneFSTokenService.ParticipantConfigurationsRequest oneFSrequest = null;
            try
            {
                oneFSrequest = new OneFSTokenService.ParticipantConfigurationsRequest();
                //Request only the required data (demographics and balance only)
                oneFSrequest.IncludeClientSetup = false;
                // Each Specified flag is set to true even when its value is false, so the
                // serializer emits the element. This tells the service explicitly not to include
                // client setup.
                oneFSrequest.IncludeClientSetupSpecified = true;
                oneFSrequest.IncludeParticipantDemographics = true;
                oneFSrequest.IncludeParticipantDemographicsSpecified = true;
                oneFSrequest.IncludeParticipantPointBalance = true;
                oneFSrequest.IncludeParticipantPointBalanceSpecified = true;
                // Participant setup is requested because the account-info mapping reads
                // AnonymousParticipant from it.
                oneFSrequest.IncludeParticipantSetup = true;
                oneFSrequest.IncludeParticipantSetupSpecified = true;

                // The shared builder adds the client and partner identifiers and a single token
                // entry, and fills the request object in place.
                this.BuildOneFSRequest(oneFSrequest, participantConfigurationToken);
            }
            catch
            {
                throw;
            }
            return oneFSrequest;
        }

        /// <summary>
        /// Creates the Demographics request which needs to be submitted as part of the service call
        /// </summary>
        /// <param name="participantConfigurationToken">participant configuration token</param>
        /// <returns>Returns ParticipantConfigurationsRequest object</returns>
        private OneFSTokenService.ParticipantConfigurationsRequest BuildOneFSRequestForDemographics(string participantConfigurationToken)
        {
            // Builds a request for demographics only, then completes it through BuildOneFSRequest.
            OneFSTokenService.ParticipantConfigurationsRequest oneFSrequest = null;
            try
            {
                oneFSrequest = new OneFSTokenService.ParticipantConfigurationsRequest();
                //Request only the required data (demographics only)
                oneFSrequest.IncludeClientSetup = false;
                oneFSrequest.IncludeClientSetupSpecified = true;
                oneFSrequest.IncludeParticipantDemographics = true;
                oneFSrequest.IncludeParticipantDemographicsSpecified = true;
                // The balance is explicitly excluded, and its Specified flag is still true so that
                // the false value is sent.
                oneFSrequest.IncludeParticipantPointBalance = false;
                oneFSrequest.IncludeParticipantPointBalanceSpecified = true;
                // Participant setup is excluded because the demographics mapping reads only
                // participant information.
                oneFSrequest.IncludeParticipantSetup = false;
                oneFSrequest.IncludeParticipantSetupSpecified = true;

                this.BuildOneFSRequest(oneFSrequest, participantConfigurationToken);
            }
            catch
            {
                throw;
            }
            return oneFSrequest;
        }

        /// <summary>
        /// Creates the PointBalance request which needs to be submitted as part of the service call
        /// </summary>
        /// <param name="participantConfigurationToken">participant configuration token</param>
        /// <returns>Returns ParticipantConfigurationsRequest object</returns>
        private OneFSTokenService.ParticipantConfigurationsRequest BuildOneFSRequestForPointBalance(string participantConfigurationToken)
        {
            // Builds the point-balance request, then completes it through BuildOneFSRequest.
            OneFSTokenService.ParticipantConfigurationsRequest oneFSrequest = null;
            try
            {
                oneFSrequest = new OneFSTokenService.ParticipantConfigurationsRequest();
                //Request only the required data (demographics and balance only)
                oneFSrequest.IncludeClientSetup = false;
                oneFSrequest.IncludeClientSetupSpecified = true;
                oneFSrequest.IncludeParticipantDemographics = true;
                oneFSrequest.IncludeParticipantDemographicsSpecified = true;
                // The balance must be requested, because ProcessPointBalanceRequest maps fields
                // only when at least one balance entry comes back.
                oneFSrequest.IncludeParticipantPointBalance = true;
                oneFSrequest.IncludeParticipantPointBalanceSpecified = true;
                // Participant setup is requested here too, although the point-balance mapping does
                // not read it.
                oneFSrequest.IncludeParticipantSetup = true;
                oneFSrequest.IncludeParticipantSetupSpecified = true;

                this.BuildOneFSRequest(oneFSrequest, participantConfigurationToken);
            }
            catch
            {
                throw;
            }
            return oneFSrequest;
        }

        /// <summary>
        /// Creates the request which needs to be submitted as part of the service call
        /// </summary>
        /// <param name="oneFSRequest">ParticipantConfigurationsRequest object</param>
        /// <param name="participantConfigurationToken">participant configuration token</param>
        /// <returns>Returns ParticipantConfigurationsRequest object</returns>
        private OneFSTokenService.ParticipantConfigurationsRequest BuildOneFSRequest(OneFSTokenService.ParticipantConfigurationsRequest oneFSRequest, string participantConfigurationToken)
        {
            // Fills in the shared part of every request: the header with clientId and programId,
            // and exactly one token entry. It modifies the object passed in and returns that same
            // object.
            try
            {
                // The header reads the fields, so clientId and programId must have been stored by
                // the worker beforehand.
                oneFSRequest.WebServiceRequest = new OneFSTokenService.WebServiceRequest();
                oneFSRequest.WebServiceRequest.ClientIdentifier = clientId;
                oneFSRequest.WebServiceRequest.PartnerIdentifier = programId;
                // The array always has one entry, and every process method reads only index 0 of
                // the reply.
                oneFSRequest.ParticipantConfigurationRequests = new OneFSTokenService.ParticipantConfigurationRequest[1];
                oneFSRequest.ParticipantConfigurationRequests[0] = new OneFSTokenService.ParticipantConfigurationRequest();
                oneFSRequest.ParticipantConfigurationRequests[0].ParticipantConfigurationToken = participantConfigurationToken;
            }
            catch
            {
                throw;
            }
            return oneFSRequest;
        }

        /// <summary>
        /// This methods invokes the getParticipantConfigurations operation.
        /// </summary>
        /// <param name="oneFSRequest">ParticipantConfigurationsRequest object</param>
        /// <returns>AccountInfoSearchResult</returns>
        private AccountInfoSearchResult ProcessAccountInfoRequest(string participantToken, OneFSTokenService.ParticipantConfigurationsRequest oneFSRequest)
        {
            // Calls the service and turns the reply into an AccountInfoSearchResult. A timeout or
            // subsystem exception returns the helper's error result. Otherwise the first reply
            // entry is mapped and the status is set from it.
            OneFSTokenService.ParticipantConfigurationsResponse oneFSResponse = null;
            AccountInfoSearchResult accountInfoResult = null;
            try
            {
                // This fallback result is used only if the helper's Response turns out to be null
                // after the call.
                accountInfoResult = new AccountInfoSearchResult();
                oneFSResponse = new OneFSTokenService.ParticipantConfigurationsResponse();
                // The helper must be initialised before the invoke, because the invoke's catch
                // blocks append errors to this same helper.
                AccountInfoResponseHelper.Initialize(participantToken);
                // The invoke does not throw on service faults, timeouts or other exceptions. It
                // appends an error to the helper and returns the shared reply field, which is an
                // empty reply when the call failed after the field was reset.
                oneFSResponse = this.InvokeOneFSserviceForAccountInfo(oneFSRequest);

                if (AccountInfoResponseHelper.Response != null && AccountInfoResponseHelper.Response.status != null)
                {
                    long statuscode = AccountInfoResponseHelper.Response.status.StatusCode;
                    // Both codes are the leading numbers of their templates, compared with the
                    // code the helper now holds. A match means the call failed and the error
                    // result is returned without mapping.
                    if (statuscode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statuscode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return AccountInfoResponseHelper.Response;
                    }
                }
                // Initialize is called again with the same token, and its Response becomes the
                // result that the mapping below fills in.
                if (AccountInfoResponseHelper.Response != null)
                {
                    AccountInfoResponseHelper.Initialize(participantToken);
                    accountInfoResult = AccountInfoResponseHelper.Response;
                }

                // Mapping needs a successful reply with at least one entry that has a
                // configuration. Otherwise the result gets only the status.
                if (oneFSResponse.Success && oneFSResponse.ParticipantConfigurationResponses != null && oneFSResponse.ParticipantConfigurationResponses.Length > 0 && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration != null)
                {
                    if (accountInfoResult.participant == null)
                    {
                        accountInfoResult.participant = new Participant();
                    }
                    // Configurations are created whenever mapping runs, even if neither the
                    // balance nor the setup data is present.
                    accountInfoResult.participant.participantConfigurations = new ParticipantConfigurations();
                    //Demographics info
                    if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification != null)
                    {
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier != null)
                        {
                            if (accountInfoResult.participant.participantIdentity == null)
                            {
                                accountInfoResult.participant.participantIdentity = new ParticipantIdentity();
                            }
                            // Only AccountID is copied from the unique identifier, into the
                            // identity's accountIdentifier.
                            accountInfoResult.participant.participantIdentity.accountIdentifier = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.AccountID;
                        }
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation != null)
                        {
                            // A new contact-information object is filled by
                            // BuildParticpantInformationField from the reply's participant
                            // information.
                            accountInfoResult.participant.contactInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
                            this.BuildParticpantInformationField(accountInfoResult.participant.contactInformation, oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation);
                        }
                    }

                    //PointBalance Info
                    if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances.Length > 0)
                    {
                        // Only the first balance entry is used when several are returned.
                        accountInfoResult.participant.pointBalance = new Obvifen.MMS.Entities.PointsBank.ParticipantPointBalance();
                        float value;
                        // The conversion rate arrives as text and is parsed with float.TryParse in
                        // the current culture. For example, "0.01" gives 0.01, and text that does
                        // not parse gives null instead of throwing.
                        accountInfoResult.participant.pointBalance.pointConversionRate = (float.TryParse(oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].DollarsPerPointConversionRate, out value)) ? value : (float?)null;
                        // The point balance is copied directly from the first balance entry.
                        accountInfoResult.participant.pointBalance.pointBalance = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].PointBalance;

                        // The suspension flag is taken from the first balance entry, not from
                        // participant setup.
                        accountInfoResult.participant.participantConfigurations.accountSuspended = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].AccountSuspended ?? null;
                    }

                    if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup != null)
                    {
                        // The anonymous-participant flag is copied only when participant setup
                        // came back.
                        accountInfoResult.participant.participantConfigurations.anonymousParticipant = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AnonymousParticipant ?? null;
                    }
                }

                // The status is always replaced here, so any status left from Initialize is
                // dropped.
                accountInfoResult.status = new ServiceStatus();
                // With no reply entries, this status stays a default, unpopulated ServiceStatus.
                this.BuildResponseStatusField(accountInfoResult.status, oneFSResponse);

            }
            catch
            {
                throw;
            }

            return accountInfoResult;
        }

        /// <summary>
        /// This methods invokes the getParticipantConfigurations operation.
        /// </summary>
        /// <param name="oneFSRequest">ParticipantConfigurationsRequest object</param>
        /// <returns>DemographicsSearchResult</returns>
        private DemographicsSearchResult ProcessDemographicsRequest(string participantToken, OneFSTokenService.ParticipantConfigurationsRequest oneFSRequest)
        {
            // Same call-then-map flow as ProcessAccountInfoRequest, but it copies only the
            // participant's contact information.
            OneFSTokenService.ParticipantConfigurationsResponse oneFSResponse = null;
            DemographicsSearchResult demographicsResult = null;
            try
            {
                demographicsResult = new DemographicsSearchResult();
                oneFSResponse = new OneFSTokenService.ParticipantConfigurationsResponse();
                // Initialising first lets the invoke's catch blocks record a timeout or fault on a
                // fresh result.
                DemographicsResponseHelper.Initialize(participantToken);
                oneFSResponse = this.InvokeOneFSserviceForDemographics(oneFSRequest);

                if (DemographicsResponseHelper.Response != null && DemographicsResponseHelper.Response.status != null)
                {
                    long statuscode = DemographicsResponseHelper.Response.status.StatusCode;
                    // A timeout or subsystem-exception code means the call failed, so the error
                    // result is returned as is.
                    if (statuscode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statuscode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return DemographicsResponseHelper.Response;
                    }
                }
                if (DemographicsResponseHelper.Response != null)
                {
                    DemographicsResponseHelper.Initialize(participantToken);
                    demographicsResult = DemographicsResponseHelper.Response;
                }

                // Every level down to ParticipantInformation must be present. If any is missing,
                // the result carries only a status and no participant.
                if (oneFSResponse.Success && oneFSResponse.ParticipantConfigurationResponses != null && oneFSResponse.ParticipantConfigurationResponses.Length > 0 && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation != null)
                {
                    // This creates a new participant, replacing any participant the helper's
                    // Response already held.
                    demographicsResult.participant = new Obvifen.MMS.Entities.PointsBank.Participant();
                    demographicsResult.participant.contactInformation = new Obvifen.MMS.Entities.Participant.IndividualInformation();
                    this.BuildParticpantInformationField(demographicsResult.participant.contactInformation, oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation);
                }


                demographicsResult.status = new ServiceStatus();
                // The status reflects only the first reply entry's flags and error records.
                this.BuildResponseStatusField(demographicsResult.status, oneFSResponse);

            }
            catch
            {
                throw;
            }
            return demographicsResult;
        }

        /// <summary>
        /// This methods invokes the getParticipantConfigurations operation.
        /// </summary>
        /// <param name="oneFSRequest">ParticipantConfigurationsRequest object</param>
        /// <returns>PointBalanceSearchResult</returns>
        private PointBalanceSearchResult ProcessPointBalanceRequest(string participantToken, OneFSTokenService.ParticipantConfigurationsRequest oneFSRequest)
        {
            // Same call-then-map flow as ProcessAccountInfoRequest, but it copies only the
            // conversion rate and balance of the first balance entry.
            OneFSTokenService.ParticipantConfigurationsResponse oneFSResponse = null;
            PointBalanceSearchResult pointBalanceResult = null;
            try
            {
                pointBalanceResult = new PointBalanceSearchResult();
                oneFSResponse = new OneFSTokenService.ParticipantConfigurationsResponse();
                // The invoke appends errors to this helper, so it must be initialised before the
                // call.
                PointBalanceResponseHelper.Initialize(participantToken);
                oneFSResponse = this.InvokeOneFSserviceForPointBalance(oneFSRequest);

                if (PointBalanceResponseHelper.Response != null && PointBalanceResponseHelper.Response.status != null)
                {
                    long statuscode = PointBalanceResponseHelper.Response.status.StatusCode;
                    // The shared status codes decide whether to stop early. Codes from other
                    // templates fall through to mapping, which then finds no successful reply.
                    if (statuscode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statuscode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        return PointBalanceResponseHelper.Response;
                    }
                }
                if (PointBalanceResponseHelper.Response != null)
                {
                    PointBalanceResponseHelper.Initialize(participantToken);
                    pointBalanceResult = PointBalanceResponseHelper.Response;
                }

                // Mapping requires a successful reply and at least one balance entry. An empty
                // balance array leaves the participant unset.
                if (oneFSResponse.Success && oneFSResponse.ParticipantConfigurationResponses != null && oneFSResponse.ParticipantConfigurationResponses.Length > 0 && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances.Length > 0)
                {
                    pointBalanceResult.participant = new Participant();
                    pointBalanceResult.participant.pointBalance = new Obvifen.MMS.Entities.PointsBank.ParticipantPointBalance();
                    // float.TryParse with the current culture; a blank or malformed rate becomes
                    // null rather than zero.
                    pointBalanceResult.participant.pointBalance.pointConversionRate = (float.TryParse(oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].DollarsPerPointConversionRate, out float value)) ? value : (float?)null;

                    pointBalanceResult.participant.pointBalance.pointBalance = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].PointBalance;
                }

                pointBalanceResult.status = new ServiceStatus();
                // This status overwrites the one just created, using the first reply entry.
                this.BuildResponseStatusField(pointBalanceResult.status, oneFSResponse);

            }
            catch
            {
                throw;
            }
            return pointBalanceResult;
        }

        /// <summary>
        /// This methods builds the status field in the result object
        /// </summary>
        /// <param name="status">ServiceStatus object</param> 
        /// <param name="oneFSResponse">ParticipantConfigurationsResponse object</param>         
        private void BuildResponseStatusField(ServiceStatus status, OneFSTokenService.ParticipantConfigurationsResponse oneFSResponse)
        {
            // Derives the status from the first reply entry. A clean success gives SUCCESS, error
            // records give code 102 with the first record's details, and anything else gives FAIL.
            // With no entries, the status is left untouched.
            try
            {
                // A reply with no entries, such as the empty one returned after a failed call,
                // leaves the status as the caller created it.
                if (oneFSResponse.ParticipantConfigurationResponses != null && oneFSResponse.ParticipantConfigurationResponses.Length > 0)
                {
                    // Both conditions must hold: no server error and an explicit success flag.
                    if (oneFSResponse.ParticipantConfigurationResponses[0].ServerError == false && oneFSResponse.ParticipantConfigurationResponses[0].Success == true)
                    {
                        PopulateStatus(status, ErrorFields.SUCCESS, null, true);
                    }
                    else if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords?.Length > 0)
                    {
                        // The code and message are set directly rather than from a template, so
                        // this status has no parsed template text.
                        status.StatusCode = 102; //Input / output format error
                        status.StatusMessage = "Please re-check the Token.Data Validation failed with 1FS";
                        status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                        // Only the first error record is reported, as one detail line in the form
                        // "ErrorNumber:7|ErrorDescription:...|ErrorText:...".
                        status.DetailedMessage.Add("ErrorNumber:" + oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords[0].ErrorNumber .ToString() + "|ErrorDescription:" + oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords[0].ErrorDescription + "|ErrorText:" + oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfigurationErrorRecords[0].ErrorText);
                    }
                    else
                    {
                        // This covers a failed entry that carries no error records, for example
                        // one flagged as a server error.
                        PopulateStatus(status, ErrorFields.FAIL, null, true);
                    }
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// This method makes the service call to OneFS to retrieve member information - AccountInfo.
        /// </summary>
        /// <param name="request"></param>
        private OneFSTokenService.ParticipantConfigurationsResponse InvokeOneFSserviceForAccountInfo(OneFSTokenService.ParticipantConfigurationsRequest request)
        {
            // Makes the account-info call and times it with a provider event. Faults, timeouts and
            // other exceptions are caught and recorded on AccountInfoResponseHelper. The return
            // value is always the oneFSResponse field, never an exception.
            OneFSTokenService.OE1FSWebServiceClient client = null;
            try
            {
                // The provider event is created as a child of marsEvent, so the worker must have
                // stored the caller's event before this point.
                InitializeProviderEvent(marsEvent, "getParticipantConfigurations");
                // The client is built from the endpoint configuration named "OE1FSTokenService" in
                // the application's configuration.
                client = new OneFSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                // The shared field is reset first, so a failed call returns an empty reply and
                // UpdateProviderEvent does not see the previous call's error records.
                oneFSResponse = new OneFSTokenService.ParticipantConfigurationsResponse();
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending AccountInfoRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Severity.Low);
                // The start time is taken again right before the call, so the provider event
                // measures the call rather than the setup and logging.
                providerEvent.StartDateTime = DateTime.Now;
                // The reply is stored in the shared field, where UpdateProviderEvent reads error
                // records from it.
                oneFSResponse = client.getParticipantConfigurations(request);
                // Stopping after the reply is stored lets UpdateProviderEvent copy the first
                // top-level error number into the event's status code.
                UpdateProviderEvent(Mode.Stop);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received AccountInfoResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSResponse, Severity.Low);
            }
            catch (FaultException<OneFSTokenService.WebServiceException> wsex)
            {
                // This typed fault catch must come before the plain FaultException catch, because
                // FaultException<T> derives from FaultException and would otherwise be caught
                // there.
                UpdateProviderEvent(Mode.Error);
                string detailedExceptionMessage;
                // The status carries the SUBSYTEM_EXCEPTION code, so the process step's code check
                // returns the error result instead of mapping.
                AccountInfoResponseHelper.AppendError(GetMarsStatusFromWebServiceException(wsex.Detail, out detailedExceptionMessage));
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Info);
            }
            catch (FaultException fex)
            {
                // A plain fault may still carry the service's exception detail in its XML, so the
                // code tries to rebuild it before using the generic error.
                UpdateProviderEvent(Mode.Error);
                OneFSTokenService.WebServiceException webServiceException;
                Exception detailedException;
                // When the detail deserialises, the service's public message becomes the display
                // message, just as in the typed fault catch.
                if (this.TryBuildWebServiceExceptionObjectFromFaultException(fex, out webServiceException, out detailedException))
                {
                    string detailedExceptionMessage;
                    AccountInfoResponseHelper.AppendError(GetMarsStatusFromWebServiceException(webServiceException, out detailedExceptionMessage));
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Info);
                }
                else
                {
                    // An empty parameter dictionary strips any braces from the template detail
                    // without filling them.
                    AccountInfoResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION,new Dictionary<string, string>());
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, fex, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                }
            }
            catch (TimeoutException tex)
            {
                UpdateProviderEvent(Mode.Error);
                // Timeouts are recorded with the TIMEOUT template, whose code the process step
                // also treats as a stop condition.
                AccountInfoResponseHelper.AppendError(ErrorFields.TIMEOUT,new Dictionary<string, string>());
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, tex, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
            }
            catch (Exception exp)
            {
                UpdateProviderEvent(Mode.Error);
                // Any other exception, for example from creating the client, is recorded as a
                // subsystem exception and not rethrown.
                AccountInfoResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION,new Dictionary<string, string>());
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
            }
            finally
            {
                // The client is closed or aborted even after a failure. When construction itself
                // failed, client is still null here.
                HelpersNameSpace.ServiceClientHelper.CloseOrAbort(client);
            }

            // This returns the shared field, which is the real reply on success and the empty
            // reply reset before the call on failure.
            return oneFSResponse;
        }

        /// <summary>
        /// This method makes the service call to OneFS to retrieve member PointBalance information
        /// </summary>
        /// <param name="request"></param>
        private OneFSTokenService.ParticipantConfigurationsResponse InvokeOneFSserviceForPointBalance(OneFSTokenService.ParticipantConfigurationsRequest request)
        {
            // Same call, timing and error handling as the account-info invoke, with errors
            // recorded on PointBalanceResponseHelper.
            OneFSTokenService.OE1FSWebServiceClient client = null;
            try
            {
                InitializeProviderEvent(marsEvent, "getParticipantConfigurations");
                client = new OneFSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                // The field is reset before the call for the same reason as in the account-info
                // invoke: failures return an empty reply.
                this.oneFSResponse = new OneFSTokenService.ParticipantConfigurationsResponse();
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending PointBalanceRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Severity.Low);
                providerEvent.StartDateTime = DateTime.Now;
                // The shared field is written here. Returning it below gives the caller this same
                // reply object.
                this.oneFSResponse = client.getParticipantConfigurations(request);
                UpdateProviderEvent(Mode.Stop);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received PointBalanceResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, this.oneFSResponse, Severity.Low);
            }
            catch (FaultException<OneFSTokenService.WebServiceException> wsex)
            {
                UpdateProviderEvent(Mode.Error);
                string detailedExceptionMessage;
                // Typed faults map to the SUBSYTEM_EXCEPTION status, with the service's public
                // message as the display message.
                PointBalanceResponseHelper.AppendError(GetMarsStatusFromWebServiceException(wsex.Detail, out detailedExceptionMessage));
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Info);
            }
            catch (FaultException fex)
            {
                UpdateProviderEvent(Mode.Error);
                OneFSTokenService.WebServiceException webServiceException;
                Exception detailedException;
                if (this.TryBuildWebServiceExceptionObjectFromFaultException(fex, out webServiceException, out detailedException))
                {
                    string detailedExceptionMessage;
                    PointBalanceResponseHelper.AppendError(GetMarsStatusFromWebServiceException(webServiceException, out detailedExceptionMessage));
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Info);
                }
                else
                {
                    PointBalanceResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION,new Dictionary<string, string>());
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, fex, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                }
            }
            catch (TimeoutException tex)
            {
                UpdateProviderEvent(Mode.Error);
                // The TIMEOUT status makes ProcessPointBalanceRequest return the helper's error
                // result without mapping.
                PointBalanceResponseHelper.AppendError(ErrorFields.TIMEOUT,new Dictionary<string, string>());
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, tex, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
            }
            catch (Exception exp)
            {
                UpdateProviderEvent(Mode.Error);
                PointBalanceResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION,new Dictionary<string, string>());
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
            }
            finally
            {
                // The client is closed or aborted on every path, including when it was never
                // created.
                HelpersNameSpace.ServiceClientHelper.CloseOrAbort(client);
            }

            return oneFSResponse;
        }

        /// <summary>
        /// This method makes the service call to OneFS to retrieve member information - Demographics.
        /// </summary>
        /// <param name="request"></param>
        private OneFSTokenService.ParticipantConfigurationsResponse InvokeOneFSserviceForDemographics(OneFSTokenService.ParticipantConfigurationsRequest request)
        {
            // Same call, timing and error handling as the account-info invoke, with errors
            // recorded on DemographicsResponseHelper.
            OneFSTokenService.OE1FSWebServiceClient client = null;
            try
            {
                InitializeProviderEvent(marsEvent, "getParticipantConfigurations");
                client = new OneFSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                // Resetting the shared field here means a failed demographics call returns an
                // empty reply rather than an earlier one.
                oneFSResponse = new OneFSTokenService.ParticipantConfigurationsResponse();
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Sending DemographicsRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Severity.Low);
                providerEvent.StartDateTime = DateTime.Now;
                oneFSResponse = client.getParticipantConfigurations(request);
                UpdateProviderEvent(Mode.Stop);
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("Received DemographicsResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSResponse, Severity.Low);
            }
            catch (FaultException<OneFSTokenService.WebServiceException> wsex)
            {
                UpdateProviderEvent(Mode.Error);
                string detailedExceptionMessage;
                // The detailed exception message goes into both the status details and the log
                // entry below.
                DemographicsResponseHelper.AppendError(GetMarsStatusFromWebServiceException(wsex.Detail, out detailedExceptionMessage));
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Info);
            }
            catch (FaultException fex)
            {
                UpdateProviderEvent(Mode.Error);
                OneFSTokenService.WebServiceException webServiceException;
                Exception detailedException;
                if (this.TryBuildWebServiceExceptionObjectFromFaultException(fex, out webServiceException, out detailedException))
                {
                    string detailedExceptionMessage;
                    DemographicsResponseHelper.AppendError(GetMarsStatusFromWebServiceException(webServiceException, out detailedExceptionMessage));
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, detailedExceptionMessage, Severity.Info);
                }
                else
                {
                    // A plain fault whose detail cannot be rebuilt falls back to the generic
                    // subsystem-exception status.
                    DemographicsResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION,new Dictionary<string, string>());
                    MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, fex, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
                }
            }
            catch (TimeoutException tex)
            {
                UpdateProviderEvent(Mode.Error);
                DemographicsResponseHelper.AppendError(ErrorFields.TIMEOUT,new Dictionary<string, string>());
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, tex, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
            }
            catch (Exception exp)
            {
                UpdateProviderEvent(Mode.Error);
                DemographicsResponseHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION,new Dictionary<string, string>());
                MarsFramework.Helpers.EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, exp, AppDomain.CurrentDomain.FriendlyName, Severity.Info);
            }
            finally
            {
                // The client is closed or aborted whether the call succeeded or failed.
                HelpersNameSpace.ServiceClientHelper.CloseOrAbort(client);
            }

            return oneFSResponse;
        }

        /// <summary>
        /// This method piopulates the MARS ContactInformation object
        /// </summary>
        /// <param name="participantInformation">IndividualInformation object</param>
        /// <param name="oneFSParticipantInformation">IndividualInformation from 1FS response</param> 
        private void BuildParticpantInformationField(Obvifen.MMS.Entities.Participant.IndividualInformation participantInformation, OneFSServices.IndividualInformation oneFSParticipantInformation)
        {
            // Copies name, email, day, night and fax phone numbers, and addresses from the
            // service's participant information into the target's contact information. The
            // target's contactInformation is replaced, not merged.
            try
            {
                // A new demographics object and contact name are always created, so the name
                // fields are set even when the source names are null.
                participantInformation.contactInformation = new Obvifen.MMS.Entities.Participant.ParticipantDemographics();
                participantInformation.contactInformation.contactName = new Obvifen.MMS.Entities.Participant.ContactName();

                participantInformation.contactInformation.contactName.firstName = oneFSParticipantInformation.FirstName;
                participantInformation.contactInformation.contactName.middleInitial = oneFSParticipantInformation.MiddleInitial;
                participantInformation.contactInformation.contactName.lastName = oneFSParticipantInformation.LastName;

                // The email and phone numbers are copied only when the source has a
                // contact-information block. Otherwise contactNumbers stays unset rather than
                // empty.
                if (oneFSParticipantInformation.ContactInformation != null)
                {
                    participantInformation.contactInformation.emailAddress = oneFSParticipantInformation.ContactInformation.EmailAddress;
                    // The collection is created even if no phone number passes the checks below,
                    // so it can be empty.
                    participantInformation.contactInformation.contactNumbers = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Participant.ContactNumber>();
                    // Blank or whitespace-only numbers are skipped, so each phone type appears at
                    // most once and only when it has text.
                    if (!String.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberDay))
                    {
                        participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber() { phoneType = PhoneType.Day, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberDay });
                    }
                    if (!String.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberNight))
                    {
                        participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber() { phoneType = PhoneType.Night, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberNight });
                    }
                    if (!String.IsNullOrWhiteSpace(oneFSParticipantInformation.ContactInformation.PhoneNumberFax))
                    {
                        participantInformation.contactInformation.contactNumbers.Add(new Obvifen.MMS.Entities.Participant.ContactNumber() { phoneType = PhoneType.Fax, phoneNumber = oneFSParticipantInformation.ContactInformation.PhoneNumberFax });
                    }
                }
                // The address collection is created only for a non-empty source array, so the
                // target has no collection when none are returned.
                if (oneFSParticipantInformation.Addresses != null && oneFSParticipantInformation.Addresses.Length > 0)
                {
                    participantInformation.contactInformation.addresses = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Participant.Address>();
                    // Addresses keep the source order, and each field is copied as is without
                    // checks.
                    foreach (OneFSServices.IndividualAddress address in oneFSParticipantInformation.Addresses)
                    {
                        Obvifen.MMS.Entities.Participant.Address adr = new Obvifen.MMS.Entities.Participant.Address();
                        adr.addressLine1 = address.AddressLine1;
                        adr.addressLine2 = address.AddressLine2;
                        adr.addressNickName = address.AddressNickname;
                        adr.addressType = address.AddressType;
                        adr.city = address.City;
                        adr.countryCode = address.CountryCode;
                        adr.companyName = address.CompanyName;
                        adr.postalCode = address.PostalCode;
                        adr.stateProvince = address.StateProvince;

                        participantInformation.contactInformation.addresses.Add(adr);
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method initializes the MARS Event Object
        /// </summary>
        /// <param name="serviceCode">string, servicecode</param>
        /// <param name="clientName">string, client name</param>
        /// <param name="parentEvent">IEvent object</param>
        /// <returns>IEvent object</returns>
        private IEvent InitializeEvent(string serviceCode, string clientName, IEvent parentEvent)
        {
            // Builds a started child event under parentEvent with a new id and the parent's
            // transaction id. The event is returned to be recorded by the caller.
            IEvent mmsEvent = null;
            try
            {
                mmsEvent = new MMSEvent();
                // The "as" cast gives a null parent link when parentEvent is not an MMSEvent. The
                // transaction id is still read through the interface.
                mmsEvent.ParentEvent = parentEvent as MMSEvent;
                mmsEvent.EventID = Guid.NewGuid();
                // parentEvent must not be null, because its TransactionID is read directly.
                mmsEvent.TransactionID = parentEvent.TransactionID;
                // The service id is looked up from a code such as
                // "OE1FSTokenService.getParticipantConfigurations", built in
                // InitializeProviderEvent.
                mmsEvent.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                mmsEvent.ClientName = clientName;
                mmsEvent.StartDateTime = DateTime.Now;
                mmsEvent.Mode = Mode.Start;
            }
            catch
            {
                throw;
            }
            return mmsEvent;
        }

        /// <summary>
        /// This method initializes the MARS Provider (FIS) Event Object
        /// </summary>
        /// <param name="parentEvent">IEvent object</param>
        /// <param name="operationName">operation name</param>
        private void InitializeProviderEvent(IEvent parentEvent, string operationName)
        {
            // Creates and records the provider event for a remote operation and stores the
            // operation name for UpdateProviderEvent.
            try
            {
                string servicecode = "OE1FSTokenService";
                this.operationName = operationName;
                // The client name comes from marsEvent while the parent is the argument. Every
                // caller passes marsEvent for both, so it must already be set.
                this.providerEvent = this.InitializeEvent(servicecode + "." + operationName, marsEvent.ClientName, parentEvent);
                // The event is recorded once at start. UpdateProviderEvent records it again with
                // its end time and final mode.
                EventServiceHelper.CreateEvent(this.providerEvent as MMSEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method updates the MARS Provider (FIS) Event Object
        /// </summary>
        /// <param name="mode">Mode object</param>
        private void UpdateProviderEvent(Mode mode)
        {
            // Completes the provider event with the end time and mode, and records it again. It
            // must run after InitializeProviderEvent, or providerEvent is null.
            try
            {
                this.providerEvent.EndDateTime = DateTime.Now;
                this.providerEvent.Mode = mode;

                // An error number is copied only for this operation and only when the shared reply
                // has top-level error records. The empty reply reset before a failed call has
                // none.
                if (this.operationName == "getParticipantConfigurations" && this.oneFSResponse != null && this.oneFSResponse.ParticipantConfigurationsResponseErrorRecords != null && this.oneFSResponse.ParticipantConfigurationsResponseErrorRecords.Length > 0)
                {
                    (this.providerEvent as MMSEvent).StatusCode = this.oneFSResponse.ParticipantConfigurationsResponseErrorRecords[0].ErrorNumber;
                }

                // The updated event is passed to CreateEvent again rather than to a separate
                // update call.
                EventServiceHelper.CreateEvent(providerEvent as MMSEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// This method extracts the status code from the error message stored in the ErrorFields class
        /// </summary>
        /// <param name="errorMessage">string, input error message</param>
        /// <returns>long, the status code</returns>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            // Returns the leading number of a pipe-separated template. For example, "404|Not
            // found|Fail" gives 404, while null, blank or non-numeric input gives 0.
            long statusCode = 0;
            try
            {
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    string[] msg = errorMessage.Split('|');
                    if (msg.Length > 0)
                    {
                        // TryParse leaves statusCode at 0 when the first part is not a valid long,
                        // such as "abc|x|y".
                        long.TryParse(msg[0], out statusCode);
                    }
                }
            }
            catch
            {
                throw;
            }
            return statusCode;
        }

        /// <summary>
        /// This methods build the status field in the result object based on the error passed
        /// </summary>
        /// <param name="status">ServiceStatus object</param> 
        /// <param name="errorMessage">string</param> 
        /// <param name="parameters">Dictionary<string, string></param> 
        private void PopulateStatus(ServiceStatus status, string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            // Fills an existing status from a template of the form "code|detail|message". For
            // example, "101|Missing {F}|Invalid" with F=Token gives code 101, detail "Missing
            // Token" and message "Invalid". With fewer than three parts, only the detail
            // collection is ensured.
            int tryStatusCode = 0;
            try
            {
                // An existing detail collection is kept, so details from earlier calls on the same
                // status accumulate.
                if (status.DetailedMessage == null)
                {
                    status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                }

                // A null errorMessage throws here, and the catch rethrows it.
                string[] error = errorMessage.Split('|');
                // Templates with fewer than three parts leave the code, detail and message
                // unchanged.
                if (error.Length > 2)
                {
                    // The code is parsed as an int, unlike GetStatusCodeFromErrorMessage, which
                    // parses a long. A non-numeric first part gives 0.
                    status.StatusCode = (int.TryParse(error[0], out tryStatusCode)) ? tryStatusCode : 0;
                    if (populateDetailedMessage)
                    {
                        string message;
                        // The detail template is the middle part, whose placeholders are filled by
                        // the loop below.
                        message = error[1];
                        if (parameters != null)
                        {
                            foreach (var p in parameters)
                            {
                                // The key is matched as "{key}", and the braces are stripped
                                // afterwards. With a null dictionary any braces stay in the
                                // detail text.
                                message = message.Replace(String.Format("{{{0}}}", p.Key), p.Value);
                            }
                            // Stray braces are removed only when a dictionary was passed. An empty
                            // dictionary therefore strips braces without filling anything.
                            message = message.Replace("{", "");
                            message = message.Replace("}", "");
                        }
                        status.DetailedMessage.Add(message);
                    }
                    // The status message is the third part, and any parts after the third are
                    // ignored.
                    status.StatusMessage = error[2];
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Converts the service's exception detail into a SUBSYTEM_EXCEPTION status. The public
        /// message becomes the display message and the exception message is added as an extra
        /// detail. The exception message is also returned through the out parameter for logging.
        /// </summary>
        private ServiceStatus GetMarsStatusFromWebServiceException(OneFSTokenService.WebServiceException faultException, out string detailedExceptionMessage)
        {
            ServiceStatus status = null;
            string publicExceptionMessage = null;
            detailedExceptionMessage = String.Empty;
            try
            {
                // A null faultException throws here, and the invoke methods' catch does not handle
                // it.
                publicExceptionMessage = faultException.publicMessage;
                detailedExceptionMessage = faultException.exceptionMessage;
                // Passing null parameters keeps any placeholders in the template detail.
                status = this.PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, publicExceptionMessage);
                // Add relies on the detail collection that the returning PopulateStatus overload
                // always creates, so the list holds the template detail followed by the exception
                // message.
                status.DetailedMessage.Add(detailedExceptionMessage);
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// Tries to rebuild the service's exception object from a plain fault's detail XML. It
        /// returns true with the object on success, and false with the caught exception otherwise.
        /// </summary>
        private bool TryBuildWebServiceExceptionObjectFromFaultException(FaultException faultException, out OneFSTokenService.WebServiceException webServiceException, out Exception detailedException)
        {
            detailedException = null;
            webServiceException = null;
            try
            {
                // The detail contents are read as one XML string, which must be well-formed for
                // LoadXml below.
                string exceptionDetailMessageXml = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();
                string xmlWithRootElement = null;
                //DOM manipulation
                XmlDocument exceptionDocument = new XmlDocument();
                exceptionDocument.LoadXml(exceptionDetailMessageXml);
                XmlDocument convertedXml = new XmlDocument();
                // The children of the detail are re-parented under a root named
                // WebServiceException, the name the serializer is given to deserialize.
                XmlElement webServiceExceptionElement = convertedXml.CreateElement("WebServiceException");
                convertedXml.AppendChild(webServiceExceptionElement);
                // Only the inner XML of the original root is copied, so that root's own name and
                // attributes are dropped.
                webServiceExceptionElement.InnerXml = exceptionDocument.DocumentElement.InnerXml;
                xmlWithRootElement = convertedXml.OuterXml;
                //Deserialize
                XmlSerializer serializer = new XmlSerializer(typeof(OneFSTokenService.WebServiceException));
                // Any mismatch between the XML and the type makes Deserialize throw, and the catch
                // turns that into a false result.
                webServiceException = (OneFSTokenService.WebServiceException)serializer.Deserialize(new System.IO.StringReader(xmlWithRootElement));
            }
            catch (Exception ex)
            {
                detailedException = ex;
                // Every failure here, including a missing detail or malformed XML, makes the
                // method return false instead of throwing.
                return false;
            }
            return true;
        }

        /// <summary>
        /// This method returns a ServiceStatus object based on the error passed
        /// </summary>
        /// <param name="errorMessage">string</param>
        /// <param name="parameters">Dictionary<string, string></param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            // Returns a new status built from a "code|detail|message" template. Its detail
            // collection always exists, even when the template has fewer than three parts.
            int tryStatusCode = 0;
            ServiceStatus status = null;
            try
            {
                status = new ServiceStatus();
                // The collection is created before parsing, so callers can always add to
                // DetailedMessage without a null check.
                status.DetailedMessage = new System.Collections.ObjectModel.Collection<string>();
                string[] error = errorMessage.Split('|');
                // With fewer than three parts, the new status keeps its default code and message.
                if (error.Length > 2)
                {
                    status.StatusCode = (int.TryParse(error[0], out tryStatusCode)) ? tryStatusCode : 0;
                    if (populateDetailedMessage)
                    {
                        string message;
                        message = error[1];
                        if (parameters != null)
                        {
                            foreach (var p in parameters)
                            {
                                // Each "{key}" placeholder is replaced by its value. For example,
                                // "{RequiredFieldName}" with value "ClientIdentifier" gives
                                // "ClientIdentifier".
                                message = message.Replace(String.Format("{{{0}}}", p.Key), p.Value);
                            }
                            message = message.Replace("{", "");
                            message = message.Replace("}", "");
                        }
                        status.DetailedMessage.Add(message);
                    }
                    status.StatusMessage = error[2];
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// This method returns a ServiceStatus object based on the error passed
        /// </summary>
        /// <param name="errorMessage">string</param>
        /// <param name="parameters">Dictionary<string, string></param>
        /// <returns>ServiceStatus</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage, string displayMessage)
        {
            // Builds a status from the template with the overload above, then sets DisplayMessage
            // to the given text.
            ServiceStatus status = null;
            try
            {
                status = this.PopulateStatus(errorMessage, parameters, populateDetailedMessage);
                // The display message is set whatever the template's shape, because the status
                // object always exists.
                status.DisplayMessage = displayMessage;
            }
            catch
            {
                throw;
            }
            return status;
        }
        #endregion Internal functions

        #region Destructor

        /// <summary>
        /// The finalizer calls Dispose(false), because the finalizer must not touch other managed
        /// objects.
        /// </summary>
        ~OneFSPointsBankService()
        {
            // call the virtual method which will be overriden by the proper classes
            // and pass false since we are inside destructor
            Dispose(false);
        }
        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Disposes once through the virtual overload, then suppresses finalization because cleanup
        /// has already run.
        /// </summary>
        public void Dispose()
        {
            // here the class should implement IDisposable since this method is shared by entire class tree
            // lets call the virtual method which is overriden by derived classes
            Dispose(true);

            // tell Garabage Collector not to finalize 
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Set by the first Dispose call, so later calls do nothing.
        /// </summary>
        bool disposed;

        // this method should be overrided by derived classes if they contain unmanaged resources
        protected virtual void Dispose(bool disposeManagedResources)
        {
            // The class holds no resources of its own, so disposing only records that it has
            // happened.
            if (!this.disposed)
            {
                this.disposed = true;
            }
        }
        #endregion
    }
}
