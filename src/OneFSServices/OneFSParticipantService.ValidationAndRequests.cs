/*
 * Validates and builds requests for a participant service's token and configuration operations,
 * and runs the decrypt, encrypt and eligibility entry points. Each entry point first copies the
 * event, program id and client id into instance fields. It then calls a Validate method, which
 * reads those fields and returns a helper's Response along with an isValid flag. Only when that
 * flag is true does it call a Build method to create the OE1FSTokenService request object and a
 * Process method to send it. Because the ids live in shared fields rather than parameters, they
 * must be assigned before validation or building, and each call overwrites the previous call's
 * values.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.Xml.Schema;

using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.PointsBank;

using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;

using OneFSServices.Utilities;
using Obvifen.MMS.Entities.Performance.Interfaces;
using Obvifen.MMS.Entities.Performance;
using OE1FSTokenService;

namespace OneFSServices
{
	public partial class OneFSParticipantService : MarshalByRefObject, IParticipantImpl
	{
        /// <summary>
        /// Decrypts a mini token in three steps: copy the context into fields, validate, then build
        /// and process the request if validation passed. On failure it returns the validator's
        /// response unchanged and logs the reason.
        /// </summary>
        private DecryptFromMiniTokenSearchResult DecryptFromMiniToken(DecryptFromMiniTokenSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            DecryptFromMiniTokenSearchResult response = null;
			
			try
			{
				// ValidateDecryptFromMiniTokenRequest and the Build method read these fields, so
				// they must be set before either is called.
				this.marsEvent = iEvent;
                this.programId = appData.GetAttributeValueByCd("ProgramId");
                this.clientId = appData.GetAttributeValueByCd("ClientIdentifier");

				bool isValid;
				// The validator returns a response on both paths; when isValid is false, that
				// response carries the error and is what this method returns.
				response = ValidateDecryptFromMiniTokenRequest(searchOptions, appData, out isValid);
				if (isValid)
				{
					DecryptFromMiniTokenRequest DRequest = BuildDecryptFromMiniTokenRequest(searchOptions, appData);
					// On the valid path, the Process result replaces the validator's response
					// entirely.
					response = ProcessDecryptFromMiniTokenRequest(DRequest);
				}
				else
				{
					// Logs the first detailed message from the status the validator filled in, at
					// Information severity, so a validation failure is recorded without being
					// raised as an exception.
					EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Severity.Information);
				}
			}
			catch
			{
				// A bare throw rethrows the caught exception with its original stack trace, so
				// callers see the failure as if there were no handler.
				throw;
			}

            return response;
        }

        /// <summary>
        /// Follows the same sequence as DecryptFromMiniToken (set fields, validate, then build and
        /// process), but turns a mini token into a pax token result.
        /// </summary>
        private DecryptMiniTokenToPaxTokenSearchResult DecryptMiniTokenToPaxToken(DecryptMiniTokenToPaxTokenSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            DecryptMiniTokenToPaxTokenSearchResult response = null;
			
			try
			{
				this.marsEvent = iEvent;
                this.programId = appData.GetAttributeValueByCd("ProgramId");
                this.clientId = appData.GetAttributeValueByCd("ClientIdentifier");

				bool isValid;
				response = ValidateDecryptMiniTokenToPaxTokenRequest(searchOptions, appData, out isValid);
				if (isValid)
				{
					DecryptMiniTokenToPaxTokenRequest DRequest = BuildDecryptMiniTokenToPaxTokenRequest(searchOptions, appData);
					response = ProcessDecryptMiniTokenToPaxTokenRequest(DRequest);
				}
				else
				{
					// Uses the same logging contract as the other entry points and reads the first
					// detailed message from the validator's status.
					EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Severity.Information);
				}
			}
			catch
			{
				throw;
			}

            return response;
        }

        /// <summary>
        /// Follows the same set-fields, validate, build, process sequence to produce a redirect
        /// token; on validation failure the returned result is the validator's error response.
        /// </summary>
        private EncryptToRedirectTokenSearchResult EncryptToRedirectToken(EncryptToRedirectTokenSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            EncryptToRedirectTokenSearchResult response = null;
			
			try
			{
				this.marsEvent = iEvent;
                this.programId = appData.GetAttributeValueByCd("ProgramId");
                this.clientId = appData.GetAttributeValueByCd("ClientIdentifier");

				bool isValid;
				response = ValidateEncryptToRedirectTokenRequest(searchOptions, appData, out isValid);
				if (isValid)
				{
					EncryptToRedirectTokenRequest request = BuildEncryptToRedirectTokenRequest(searchOptions, appData);
					response = ProcessEncryptToRedirectTokenRequest(request);
				}
				else
				{
					EventServiceHelper.MakeLogEntry("Validation Failed", iEvent, AppDomain.CurrentDomain.FriendlyName, response.status.DetailedMessage[0].ToString(), Severity.Information);
				}
			}
			catch
			{
				throw;
			}

            return response;
        }

        /// <summary>
        /// Sets only the event field and reads neither participantIdentity nor appData. It calls no
        /// downstream service and always returns a status built from ErrorFields.NOT_IMPLEMENTED.
        /// </summary>
        private ParticipantEligibilitySearchResult ParticipantEligibility(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            var response = new ParticipantEligibilitySearchResult();

			try
			{
				marsEvent = iEvent;

				response.status = PopulateStatus(MarsFramework.ErrorFields.NOT_IMPLEMENTED, null, true);

				// Logs the whole response object rather than a single message string.
				EventServiceHelper.MakeLogEntry("ParticipantEligibilityResponse", this.marsEvent, AppDomain.CurrentDomain.FriendlyName, response, Severity.Information);
			}
			catch
			{
				throw;
			}
			return response;
        }

        /// <summary>
        /// Checks the client id, then the program id, then the token, and stops at the first one
        /// missing. For example, if both clientId and the token are empty, only ClientIdentifier is
        /// reported.
        /// </summary>
        private ParticipantConfigurationSearchResult ValidateParticipantConfigurationRequest(string participantConfigurationToken, out bool isValid)
        {
			// Starts as valid; if no check fails, the helper's Response is returned as it stands.
			isValid = true;

			try
			{
				// Check for required fields
				if (string.IsNullOrEmpty(this.clientId))
				{
					// The RequiredFieldName entry names the missing field for the
					// MISSING_REQUIRED_FIELD error.
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ClientIdentifier" } };
					GetParticipantConfigurationHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantConfigurationHelper.Response;
				}
				if (string.IsNullOrEmpty(this.programId))
				{
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ProgramIdentifier" } };
					GetParticipantConfigurationHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantConfigurationHelper.Response;
				}
				if (string.IsNullOrEmpty(participantConfigurationToken))
				{
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ParticipantConfigurationToken" } };
					GetParticipantConfigurationHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantConfigurationHelper.Response;
				}
			}
			catch
			{
				throw;
			}
			return GetParticipantConfigurationHelper.Response;
        }

        /// <summary>
        /// Runs the same three checks in the same order as ValidateParticipantConfigurationRequest,
        /// but records errors on the verbose helper.
        /// </summary>
        private ParticipantConfigurationVerboseSearchResult ValidateParticipantConfigurationVerboseRequest(string participantConfigurationToken, out bool isValid)
        {
			isValid = true;

			try
			{
				// Check for required fields
				if (string.IsNullOrEmpty(this.clientId))
				{
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ClientIdentifier" } };
					GetParticipantConfigurationVerboseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantConfigurationVerboseHelper.Response;
				}
				if (string.IsNullOrEmpty(this.programId))
				{
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ProgramIdentifier" } };
					GetParticipantConfigurationVerboseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantConfigurationVerboseHelper.Response;
				}
				if (string.IsNullOrEmpty(participantConfigurationToken))
				{
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ParticipantConfigurationToken" } };
					GetParticipantConfigurationVerboseHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantConfigurationVerboseHelper.Response;
				}
			}
			catch
			{
				throw;
			}
			return GetParticipantConfigurationVerboseHelper.Response;
        }

        /// <summary>
        /// Runs the same three checks, but every failing branch first calls Initialize with the
        /// token, even when the token itself is the missing value. The valid path does not call
        /// Initialize.
        /// </summary>
        private ParticipantDemographicsSearchResult ValidateParticipantDemographicsRequest(string participantToken, out bool isValid)
        {
			isValid = true;

			try
			{
				// Check for required fields
				if (string.IsNullOrEmpty(this.clientId))
				{
					GetParticipantDemographicsHelper.Initialize(participantToken);
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ClientIdentifier" } };
					GetParticipantDemographicsHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantDemographicsHelper.Response;
				}
				if (string.IsNullOrEmpty(this.programId))
				{
					GetParticipantDemographicsHelper.Initialize(participantToken);
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ProgramIdentifier" } };
					GetParticipantDemographicsHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantDemographicsHelper.Response;
				}
				if (string.IsNullOrEmpty(participantToken))
				{
					GetParticipantDemographicsHelper.Initialize(participantToken);
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ParticipantToken" } };
					GetParticipantDemographicsHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantDemographicsHelper.Response;
				}
			}
			catch
			{
				throw;
			}
			return GetParticipantDemographicsHelper.Response;
        }

        /// <summary>
        /// Runs five checks in order: client id, program id, the CLIENT_PROJECT_KEY attribute, a
        /// non-empty parameter collection, and a USERNAME parameter. It stops at the first failure
        /// and calls Initialize() before appending that error.
        /// </summary>
        private ParticipantTokenSearchResult ValidateParticipantTokenRequest(Collection<Obvifen.MMS.Entities.Common.NameValueParameter> participantParameters, ApplicationData appData, out bool isValid)
        {
			isValid = true;

			try
			{
				// Check for required fields
				if (string.IsNullOrEmpty(this.clientId))
				{
					GetParticipantTokenHelper.Initialize();
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ClientIdentifier" } };
					GetParticipantTokenHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantTokenHelper.Response;
				}
				if (string.IsNullOrEmpty(this.programId))
				{
					GetParticipantTokenHelper.Initialize();
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ProgramIdentifier" } };
					GetParticipantTokenHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantTokenHelper.Response;
				}
				// CLIENT_PROJECT_KEY is read from appData, not from a field;
				// BuildParticipantTokenRequest appends the same attribute to the login parameters.
				if (string.IsNullOrEmpty(appData.GetAttributeValueByCd("CLIENT_PROJECT_KEY")))
				{
					GetParticipantTokenHelper.Initialize();
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "CLIENT_PROJECT_KEY" } };
					GetParticipantTokenHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantTokenHelper.Response;
				}
				// Rejects a null collection as well as an empty one. This check comes before the
				// USERNAME lookup and before BuildParticipantTokenRequest iterates the collection.
				if (participantParameters == null || participantParameters.Count < 1)
				{
					GetParticipantTokenHelper.Initialize();
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ParticipantParameters" } };
					GetParticipantTokenHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantTokenHelper.Response;
				}
				// USERNAME must resolve to a non-empty value through GetParameterValueByName. A
				// collection that holds only other names fails here.
				if (string.IsNullOrEmpty(GetParameterValueByName(participantParameters, "USERNAME")))
				{
					GetParticipantTokenHelper.Initialize();
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "USERNAME" } };
					GetParticipantTokenHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantTokenHelper.Response;
				}
			}
			catch
			{
				throw;
			}
			return GetParticipantTokenHelper.Response;
        }

        /// <summary>
        /// Checks only the client and program ids set by the caller; no request data is passed in.
        /// </summary>
        private ParticipantItemsSearchResult ValidateParticipantItemsRequest(out bool isValid)
        {
			isValid = true;

			try
			{
				// Check for required fields
				if (string.IsNullOrEmpty(this.clientId))
				{
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ClientIdentifier" } };
					GetParticipantItemsHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantItemsHelper.Response;
				}
				if (string.IsNullOrEmpty(this.programId))
				{
					var parms = new Dictionary<string, string> { { "RequiredFieldName", "ProgramIdentifier" } };
					GetParticipantItemsHelper.AppendError(MarsFramework.ErrorFields.MISSING_REQUIRED_FIELD, parms);
					isValid = false;
					return GetParticipantItemsHelper.Response;
				}
			}
			catch
			{
				throw;
			}
			return GetParticipantItemsHelper.Response;
        }

		/// <summary>
		/// Requires the options, their miniTokenParameters, a defenseKeyId and a type. Both the key
		/// id and the type must then appear among the client attributes.
		/// </summary>
		private EncryptToMiniTokenSearchResult ValidateEncryptToMiniTokenRequest(EncryptToMiniTokenSearchOptions searchOptions, ApplicationData appData, out bool isValid)
		{
			isValid = true;

			try
			{
				// validate call params
				if (searchOptions == null || searchOptions.miniTokenParameters == null || string.IsNullOrEmpty(searchOptions.miniTokenParameters.defenseKeyId))
				{
					// Each failure appends INVALID_REQUEST with no parameters, so the response
					// does not say which check failed.
					EncryptToMiniTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return EncryptToMiniTokenResponseHelper.Response;
				}
				if (string.IsNullOrEmpty(searchOptions.miniTokenParameters.type))
				{
					EncryptToMiniTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return EncryptToMiniTokenResponseHelper.Response;
				}
				// validate app config
				var pDefenseKeyId = searchOptions.miniTokenParameters.defenseKeyId;
				// Holds the requested token type, which is matched against the attributes as a
				// value below.
				var pTokenType = searchOptions.miniTokenParameters.type;
				var configParams = appData.ClientAttributes;
				// An attribute matches when its name, upper-cased, equals conSecurityKey, so the
				// name's letter case does not matter. The value comparison is exact and
				// case-sensitive.
				var securityKeyParam = configParams.Any(p => p.Name != null && p.Name.ToUpper() == conSecurityKey && p.Value == pDefenseKeyId);
				// The two lookups are independent, and both must succeed. For example, with
				// attributes whose values are K1 for the security key and T1 for the token type, a
				// request for K1 with type T2 is rejected because no token-type attribute has the
				// value T2.
				var tokenTypeParam = configParams.Any(p => p.Name != null && p.Name.ToUpper() == conTokenType && p.Value == pTokenType);
				if (!securityKeyParam || !tokenTypeParam)
				{
					EncryptToMiniTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return EncryptToMiniTokenResponseHelper.Response;
				}
			}
			catch
			{
				throw;
			}
			return EncryptToMiniTokenResponseHelper.Response;
		}

		/// <summary>
		/// Requires a defenseKeyId and a miniToken. Unlike the encrypt check, it matches only the
		/// security key against the client attributes, not a token type.
		/// </summary>
		private DecryptFromMiniTokenSearchResult ValidateDecryptFromMiniTokenRequest(DecryptFromMiniTokenSearchOptions searchOptions, ApplicationData appData, out bool isValid)
		{
			isValid = true;

			try
			{
				// validate call params
				if (searchOptions == null || searchOptions.miniTokenParameters == null || string.IsNullOrEmpty(searchOptions.miniTokenParameters.defenseKeyId))
				{
					DecryptFromMiniTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return DecryptFromMiniTokenResponseHelper.Response;
				}
				if (string.IsNullOrEmpty(searchOptions.miniTokenParameters.miniToken))
				{
					DecryptFromMiniTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return DecryptFromMiniTokenResponseHelper.Response;
				}
				// validate app config
				var pDefenseKeyId = searchOptions.miniTokenParameters.defenseKeyId;
				var configParams = appData.ClientAttributes;
				// Matches the attribute name case-insensitively and the key id exactly; a single
				// attribute with that name and value is enough.
				var securityKeyParam = configParams.Any(p => p.Name != null && p.Name.ToUpper() == conSecurityKey && p.Value == pDefenseKeyId);
				if (!securityKeyParam)
				{
					DecryptFromMiniTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return DecryptFromMiniTokenResponseHelper.Response;
				}
			}
			catch
			{
				throw;
			}
			return DecryptFromMiniTokenResponseHelper.Response;
		}

		/// <summary>
		/// Applies the same checks as ValidateDecryptFromMiniTokenRequest but records errors on the
		/// pax-token helper, so the two operations keep separate responses.
		/// </summary>
		private DecryptMiniTokenToPaxTokenSearchResult ValidateDecryptMiniTokenToPaxTokenRequest(DecryptMiniTokenToPaxTokenSearchOptions searchOptions, ApplicationData appData, out bool isValid)
		{
			isValid = true;

			try
			{
				// validate call params
				if (searchOptions == null || searchOptions.miniTokenParameters == null || string.IsNullOrEmpty(searchOptions.miniTokenParameters.defenseKeyId))
				{
					DecryptMiniTokenToPaxTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return DecryptMiniTokenToPaxTokenResponseHelper.Response;
				}
				if (string.IsNullOrEmpty(searchOptions.miniTokenParameters.miniToken))
				{
					DecryptMiniTokenToPaxTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return DecryptMiniTokenToPaxTokenResponseHelper.Response;
				}
				// validate app config
				var pDefenseKeyId = searchOptions.miniTokenParameters.defenseKeyId;
				var configParams = appData.ClientAttributes;
				var securityKeyParam = configParams.Any(p => p.Name != null && p.Name.ToUpper() == conSecurityKey && p.Value == pDefenseKeyId);
				if (!securityKeyParam)
				{
					DecryptMiniTokenToPaxTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return DecryptMiniTokenToPaxTokenResponseHelper.Response;
				}
			}
			catch
			{
				throw;
			}
			return DecryptMiniTokenToPaxTokenResponseHelper.Response;
		}

        /// <summary>
        /// Requires only redirectTokenParameters with a defenseKeyId that matches a security-key
        /// client attribute; no token or type field is checked.
        /// </summary>
        private EncryptToRedirectTokenSearchResult ValidateEncryptToRedirectTokenRequest(EncryptToRedirectTokenSearchOptions searchOptions, ApplicationData appData, out bool isValid)
        {
			isValid = true;

			try
			{
				// validate call params
                if (searchOptions == null || searchOptions.redirectTokenParameters == null || string.IsNullOrEmpty(searchOptions.redirectTokenParameters.defenseKeyId))
                {
                    EncryptToRedirectTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return EncryptToRedirectTokenResponseHelper.Response;
                }
                // validate app config
                var pDefenseKeyId = searchOptions.redirectTokenParameters.defenseKeyId;
                var configParams = appData.ClientAttributes;
                var securityKeyParam = configParams.Any(p => p.Name != null && p.Name.ToUpper() == conSecurityKey && p.Value == pDefenseKeyId);
                if (!securityKeyParam)
                {
                    EncryptToRedirectTokenResponseHelper.AppendError(ErrorFields.INVALID_REQUEST, null);
					isValid = false;
					return EncryptToRedirectTokenResponseHelper.Response;
                }
			}
			catch
			{
				throw;
			}
			return EncryptToRedirectTokenResponseHelper.Response;
        }

        /// <summary>
        /// Builds a request for one participant configuration with all four Include flags on. The
        /// client and program ids come from the fields set by the entry point.
        /// </summary>
        private OE1FSTokenService.ParticipantConfigurationsRequest BuildParticipantConfigurationRequest(string participantConfigurationToken)
        {
			OE1FSTokenService.ParticipantConfigurationsRequest request = null;

			try
			{
				request = new OE1FSTokenService.ParticipantConfigurationsRequest();
				request.IncludeClientSetup = true;
				// Each Include flag is paired with its Specified flag set to true, so the XML
				// serializer emits the element; this matters most where the value is false.
				request.IncludeClientSetupSpecified = true;
				request.IncludeParticipantDemographics = true;
				request.IncludeParticipantDemographicsSpecified = true;
				request.IncludeParticipantPointBalance = true;
				request.IncludeParticipantPointBalanceSpecified = true;
				request.IncludeParticipantSetup = true;
				request.IncludeParticipantSetupSpecified = true;
				request.WebServiceRequest = new OE1FSTokenService.WebServiceRequest();
				request.WebServiceRequest.ClientIdentifier = this.clientId;
				request.WebServiceRequest.PartnerIdentifier = this.programId;
				// Wraps the token in a single-element array, so one request carries exactly one
				// configuration lookup.
				request.ParticipantConfigurationRequests = new OE1FSTokenService.ParticipantConfigurationRequest[1];
				request.ParticipantConfigurationRequests[0] = new OE1FSTokenService.ParticipantConfigurationRequest();
				request.ParticipantConfigurationRequests[0].ParticipantConfigurationToken = participantConfigurationToken;
			}
			catch
			{
				throw;
			}
			return request;
        }

        /// <summary>
        /// Sets the same flags, ids and single token as BuildParticipantConfigurationRequest, so
        /// the two requests are identical in content.
        /// </summary>
        private OE1FSTokenService.ParticipantConfigurationsRequest BuildParticipantConfigurationVerboseRequest(string participantConfigurationToken)
        {
			OE1FSTokenService.ParticipantConfigurationsRequest request = null;

			try
			{
				request = new OE1FSTokenService.ParticipantConfigurationsRequest();
				request.IncludeClientSetup = true;
				request.IncludeClientSetupSpecified = true;
				request.IncludeParticipantDemographics = true;
				request.IncludeParticipantDemographicsSpecified = true;
				request.IncludeParticipantPointBalance = true;
				request.IncludeParticipantPointBalanceSpecified = true;
				request.IncludeParticipantSetup = true;
				request.IncludeParticipantSetupSpecified = true;
				request.WebServiceRequest = new OE1FSTokenService.WebServiceRequest();
				request.WebServiceRequest.ClientIdentifier = this.clientId;
				request.WebServiceRequest.PartnerIdentifier = this.programId;
				request.ParticipantConfigurationRequests = new OE1FSTokenService.ParticipantConfigurationRequest[1];
				request.ParticipantConfigurationRequests[0] = new OE1FSTokenService.ParticipantConfigurationRequest();
				request.ParticipantConfigurationRequests[0].ParticipantConfigurationToken = participantConfigurationToken;
			}
			catch
			{
				throw;
			}
			return request;
        }

        /// <summary>
        /// Asks only for demographics: the other three Include flags are false but still marked
        /// Specified. The participant token is sent in the ParticipantConfigurationToken slot.
        /// </summary>
        private OE1FSTokenService.ParticipantConfigurationsRequest BuildParticipantDemographicsRequest(string participantToken)
        {
			OE1FSTokenService.ParticipantConfigurationsRequest request = null;

			try
			{
				request = new OE1FSTokenService.ParticipantConfigurationsRequest();
				request.IncludeClientSetup = false;
				request.IncludeClientSetupSpecified = true;
				request.IncludeParticipantDemographics = true;
				request.IncludeParticipantDemographicsSpecified = true;
				// Sending false with Specified true states the exclusion explicitly rather than
				// leaving the element out.
				request.IncludeParticipantPointBalance = false;
				request.IncludeParticipantPointBalanceSpecified = true;
				request.IncludeParticipantSetup = false;
				request.IncludeParticipantSetupSpecified = true;
				request.WebServiceRequest = new OE1FSTokenService.WebServiceRequest();
				request.WebServiceRequest.ClientIdentifier = clientId;
				request.WebServiceRequest.PartnerIdentifier = this.programId;
				request.ParticipantConfigurationRequests = new OE1FSTokenService.ParticipantConfigurationRequest[1];
				request.ParticipantConfigurationRequests[0] = new OE1FSTokenService.ParticipantConfigurationRequest();
				request.ParticipantConfigurationRequests[0].ParticipantConfigurationToken = participantToken;
			}
			catch
			{
				throw;
			}
			return request;
        }

        /// <summary>
        /// Builds a login request with every Include flag off and passes the caller's name/value
        /// pairs through as login parameters. It expects a non-null collection, which
        /// ValidateParticipantTokenRequest ensures.
        /// </summary>
        private OE1FSTokenService.ParticipantLoginRequest BuildParticipantTokenRequest(Collection<Obvifen.MMS.Entities.Common.NameValueParameter> participantParameters, ApplicationData appData)
        {
			OE1FSTokenService.ParticipantLoginRequest request = null;

			try
			{
				request = new OE1FSTokenService.ParticipantLoginRequest();
				request.IncludeClientSetup = false;
				request.IncludeClientSetupSpecified = true;
				request.IncludeParticipantDemographics = false;
				request.IncludeParticipantDemographicsSpecified = true;
				request.IncludeParticipantPointBalance = false;
				request.IncludeParticipantPointBalanceSpecified = true;
				request.IncludeParticipantSetup = false;
				request.IncludeParticipantSetupSpecified = true;
				request.WebServiceRequest = new OE1FSTokenService.WebServiceRequest();
				request.WebServiceRequest.ClientIdentifier = this.clientId;
				request.WebServiceRequest.PartnerIdentifier = this.programId;

				// add the participant login parms
				var paramList = new List<OE1FSTokenService.NameValueParameter>();
				foreach (Obvifen.MMS.Entities.Common.NameValueParameter param in participantParameters)
				{
					// Null entries are skipped and add nothing to the list.
					if (param != null)
					{
						var nvp = new OE1FSTokenService.NameValueParameter();
						// An entry with an empty name is still added as an empty parameter with
						// neither name nor value set, so the array length matches the non-null
						// inputs.
						if (!string.IsNullOrEmpty(param.parameterName))
						{
							nvp.ParameterName = param.parameterName;
							nvp.ParameterValue = param.parameterValue;
						}
						paramList.Add(nvp);
					}
				}
				// CLIENT_PROJECT_KEY is always appended last. For example, USERNAME and PASSWORD
				// give a three-element array, and a caller-supplied CLIENT_PROJECT_KEY would
				// appear twice.
				paramList.Add(new OE1FSTokenService.NameValueParameter() { ParameterName = "CLIENT_PROJECT_KEY", ParameterValue = appData.GetAttributeValueByCd("CLIENT_PROJECT_KEY") });
				// The array is copied out of the list, so clearing the local list afterward does
				// not affect the request.
				request.LoginParameters = paramList.ToArray();
				paramList = null;
			}
			catch
			{
				throw;
			}
			return request;
        }
	}
}
