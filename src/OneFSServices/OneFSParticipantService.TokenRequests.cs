/*
 * Builds the outgoing request objects for a participant item-list search and for four
 * token-service calls: mini-token encrypt, mini-token decrypt, mini-token to pax-token decrypt,
 * and redirect-token encrypt. Each builder takes values from the caller's search options and from
 * the instance's clientId and programId. The four token builders stamp a WebServiceRequest header
 * with those two ids, add their fixed named parameters first, and then append the caller's extra
 * name/value pairs, dropping names that collide with a fixed one. The two encrypt builders also
 * compose a fingerprint from the ApplicationId attribute, the local clock and
 * marsEvent.TrackingIPAddress. The methods only assemble objects and send nothing.
 */
namespace OneFSServices
{
    using MarsFramework.Interfaces;
    using Obvifen.MMS.Entities.Participant;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using Obvifen.MMS.Entities.Common;
    using Obvifen.MMS.Entities.Performance.Interfaces;

    public partial class OneFSParticipantService : MarshalByRefObject, IParticipantImpl
    {
        /// <summary>
        /// Builds the request for Participant Items Search
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <returns>Request object for workserivce</returns>
        private ParticipantItemsRequest BuildParticipantItemsRequest(ParticipantItemsSearchOptions searchOptions)
        {
            // The request is created before the null check, so a null searchOptions returns an
            // empty request with no header, configuration or item-list requests instead of
            // throwing.
            var participantItemRequest = new ParticipantItemsRequest();
            try
            {
                if (searchOptions != null)
                {
                    // Unlike the token builders, this header is only set when searchOptions is
                    // present.
                    participantItemRequest.WebServiceRequest = new WebServiceRequest();
                    participantItemRequest.WebServiceRequest.ClientIdentifier = this.clientId;
                    participantItemRequest.WebServiceRequest.PartnerIdentifier = this.programId;

                    // A non-empty configuration token replaces the whole participant
                    // configuration. When the token is set, ParticipantConfiguration stays null
                    // and no identity, product or custom parameters are copied, even if the caller
                    // supplied them.
                    if (!string.IsNullOrEmpty(searchOptions.participantConfigurationToken))
                    {
                        participantItemRequest.ParticipantConfigurationToken = searchOptions.participantConfigurationToken;
                    }
                    else
                    {
                        // The four-level chain is created eagerly, so the nested identifier exists
                        // even when neither identity source below is set. In that case it carries
                        // only the custom-parameter array.
                        participantItemRequest.ParticipantConfiguration = new ParticipantConfiguration();
                        participantItemRequest.ParticipantConfiguration.ParticipantDemographics = new ParticipantDemographics();
                        participantItemRequest.ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification = new ParticipantIdentification();
                        participantItemRequest.ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier = new UniqueParticipantIdentifier();

                        // Account id and participant id come from two independent option objects.
                        // Either, both or neither may be present, and each one fills only its own
                        // fields.
                        if (searchOptions.participantIdentity != null)
                        {
                            participantItemRequest.ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.AccountID = searchOptions.participantIdentity.accountIdentifier;
                        }
                        if (searchOptions.participantInfoParticipantIdentification != null)
                        {
                            participantItemRequest.ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantID = searchOptions.participantInfoParticipantIdentification.participantID;
                            // UniqueClientIdentifier is created only here, so it stays null unless
                            // participantInfoParticipantIdentification is supplied.
                            participantItemRequest.ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier = new UniqueClientIdentifier();
                            participantItemRequest.ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.Product = searchOptions.participantInfoParticipantIdentification.product;
                            participantItemRequest.ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient = searchOptions.participantInfoParticipantIdentification.subClient;
                        }

                        // The list is always converted to an array at the end of this branch. With
                        // null participantParameters, the identifier therefore gets an empty array
                        // rather than null.
                        List<CustomParameter> participantParametersList = new List<CustomParameter>();
                        //Populate Participant Parameters
                        if (searchOptions.participantParameters != null)
                        {
                            foreach (Obvifen.MMS.Entities.Common.NameValueParameter nameValueParameter in searchOptions.participantParameters)
                            {
                                CustomParameter customParameter = new CustomParameter();
                                // Names are matched after ToUpper and written back in upper case
                                // with the value unchanged. For example, an entry named "userName"
                                // is sent as "USERNAME".
                                if (nameValueParameter.parameterName != null)
                                {
                                    if (nameValueParameter.parameterName.ToUpper() == "CLIENT_PROJECT_KEY")
                                    {
                                        customParameter.ParameterName = "CLIENT_PROJECT_KEY";
                                        customParameter.ParameterValue = nameValueParameter.parameterValue;
                                    }
                                    else if (nameValueParameter.parameterName.ToUpper() == "USERNAME")
                                    {
                                        customParameter.ParameterName = "USERNAME";
                                        customParameter.ParameterValue = nameValueParameter.parameterValue;
                                    }
                                    else if (nameValueParameter.parameterName.ToUpper() == "PASSWORD")
                                    {
                                        customParameter.ParameterName = "PASSWORD";
                                        customParameter.ParameterValue = nameValueParameter.parameterValue;
                                    }
                                }
                                // The add sits outside the name checks, so each input entry yields
                                // exactly one CustomParameter, in input order. An entry with a
                                // null or unrecognised name contributes a parameter whose name and
                                // value are left unset.
                                participantParametersList.Add(customParameter);
                            }
                        }
                        participantItemRequest.ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantCustomParameters = participantParametersList.ToArray();
                    }
                    // This runs after the token/configuration branch, so both paths request one
                    // item list with category WISHLIST and type ALL. Nothing in searchOptions
                    // changes these two values.
                    List<ParticipantItemListRequest> participantItemList = new List<ParticipantItemListRequest>();
                    ParticipantItemListRequest itemList = new ParticipantItemListRequest();
                    itemList.ItemListCategory = "WISHLIST"; //Default
                    itemList.ItemListType = "ALL";          //Default
                    participantItemList.Add(itemList);

                    // The result is always a one-element array whenever searchOptions is non-null.
                    participantItemRequest.ParticipantItemListRequests = participantItemList.ToArray();
                }
            }
            catch { throw; } //Rethrow to preserve context
            return participantItemRequest;
        }

        /// <summary>
        /// Builds the request for EncryptToMiniToken
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <returns>Request object for workserivce</returns>
        private OE1FSTokenService.EncryptToMiniTokenRequest BuildEncryptToMiniTokenRequest(EncryptToMiniTokenSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData)
        {
            OE1FSTokenService.EncryptToMiniTokenRequest encryptToMiniTokenRequest;
            try
            {
                // There is no null guard here. searchOptions and its miniTokenParameters must both
                // be non-null, or the first read of defenseKeyId throws NullReferenceException.
                encryptToMiniTokenRequest = new OE1FSTokenService.EncryptToMiniTokenRequest();
                encryptToMiniTokenRequest.WebServiceRequest = new OE1FSTokenService.WebServiceRequest();
                encryptToMiniTokenRequest.WebServiceRequest.ClientIdentifier = this.clientId;
                encryptToMiniTokenRequest.WebServiceRequest.PartnerIdentifier = this.programId;

                // The list order is fixed: defenseKeyId, type and fingerPrint first, then the
                // caller's extras in their original order.
                List<OE1FSTokenService.NameValueParameter> miniTokenParametersList = new List<OE1FSTokenService.NameValueParameter>();

                OE1FSTokenService.NameValueParameter nameValueParameterDefenseKeyId = new OE1FSTokenService.NameValueParameter();
                nameValueParameterDefenseKeyId.ParameterName = "defenseKeyId";
                nameValueParameterDefenseKeyId.ParameterValue = searchOptions.miniTokenParameters.defenseKeyId;
                miniTokenParametersList.Add(nameValueParameterDefenseKeyId);

                OE1FSTokenService.NameValueParameter nameValueParameterType = new OE1FSTokenService.NameValueParameter();
                nameValueParameterType.ParameterName = "type";
                nameValueParameterType.ParameterValue = searchOptions.miniTokenParameters.type;
                miniTokenParametersList.Add(nameValueParameterType);

                OE1FSTokenService.NameValueParameter nameValueParameterFingerPrint = new OE1FSTokenService.NameValueParameter();
                nameValueParameterFingerPrint.ParameterName = "fingerPrint";
                // The fingerprint joins three parts with "::": the ApplicationId attribute, the
                // local time formatted as "yyyyMMddHHmmss.fff", and the tracking IP address. The
                // time part is 14 digits, a dot and 3 millisecond digits, 18 characters in all.
                // With ApplicationId "A1" the value reads "A1::" followed by the 18-character
                // stamp, "::" and the address. Because the value is rebuilt on every call, two
                // requests from the same application and address differ unless they fall in the
                // same millisecond.
                nameValueParameterFingerPrint.ParameterValue = appData.GetAttributeValueByCd("ApplicationId") + "::" + DateTime.Now.ToString("yyyyMMddHHmmss.fff") + "::" + this.marsEvent.TrackingIPAddress;
                miniTokenParametersList.Add(nameValueParameterFingerPrint);

                // The null test must come first, because LINQ Count() on a null sequence throws
                // ArgumentNullException. A null or empty collection leaves only the three fixed
                // parameters.
                if (searchOptions.miniTokenParameters.parms != null && searchOptions.miniTokenParameters.parms.Count() > 0)
                {
                    foreach (Obvifen.MMS.Entities.Common.NameValueParameter valueParameter in searchOptions.miniTokenParameters.parms)
                    {
                        //Exclude the duplicate Parameters.
                        if (valueParameter.parameterName != null && valueParameter.parameterName.ToUpper() != conDefenseKeyId && valueParameter.parameterName.ToUpper() != con1FSTokenType && valueParameter.parameterName.ToUpper() != conFingerPrint)
                        {
                            // Filtering compares the upper-cased name with the members
                            // conDefenseKeyId, con1FSTokenType and conFingerPrint, and entries
                            // with a null name are dropped too. A kept entry is copied with its
                            // original name casing and value.
                            OE1FSTokenService.NameValueParameter nameValueParameter = new OE1FSTokenService.NameValueParameter();
                            nameValueParameter.ParameterName = valueParameter.parameterName;
                            nameValueParameter.ParameterValue = valueParameter.parameterValue;
                            miniTokenParametersList.Add(nameValueParameter);
                        }
                    }
                }

                // The array length is 3 plus the number of kept extras. For example, two extras
                // that both pass the filter give 5 entries.
                encryptToMiniTokenRequest.MiniTokenParameters = miniTokenParametersList.ToArray();
            }
            catch { throw; } //Rethrow to preserve context
            return encryptToMiniTokenRequest;
        }

        /// <summary>
        /// Builds the request for DecryptFromMiniToken
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <returns>Request object for workserivce</returns>
        private OE1FSTokenService.DecryptFromMiniTokenRequest BuildDecryptFromMiniTokenRequest(DecryptFromMiniTokenSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData)
        {
            OE1FSTokenService.DecryptFromMiniTokenRequest decryptFromMiniTokenRequest;
            try
            {
                // The same precondition as the encrypt builder applies:
                // searchOptions.miniTokenParameters must be non-null before defenseKeyId is read.
                decryptFromMiniTokenRequest = new OE1FSTokenService.DecryptFromMiniTokenRequest();
                decryptFromMiniTokenRequest.WebServiceRequest = new OE1FSTokenService.WebServiceRequest();
                decryptFromMiniTokenRequest.WebServiceRequest.ClientIdentifier = this.clientId;
                decryptFromMiniTokenRequest.WebServiceRequest.PartnerIdentifier = this.programId;

                // There are only two fixed parameters, defenseKeyId then miniToken, followed by
                // the extras. Unlike the encrypt builder, no type or fingerprint is added.
                List<OE1FSTokenService.NameValueParameter> miniTokenParametersList = new List<OE1FSTokenService.NameValueParameter>();

                OE1FSTokenService.NameValueParameter nameValueParameterDefenseKeyID = new OE1FSTokenService.NameValueParameter();
                nameValueParameterDefenseKeyID.ParameterName = "defenseKeyId";
                nameValueParameterDefenseKeyID.ParameterValue = searchOptions.miniTokenParameters.defenseKeyId;
                miniTokenParametersList.Add(nameValueParameterDefenseKeyID);

                OE1FSTokenService.NameValueParameter nameValueParameterMiniToken = new OE1FSTokenService.NameValueParameter();
                nameValueParameterMiniToken.ParameterName = "miniToken";
                nameValueParameterMiniToken.ParameterValue = searchOptions.miniTokenParameters.miniToken;
                miniTokenParametersList.Add(nameValueParameterMiniToken);

                // A null or empty extras collection leaves just the two fixed entries.
                if (searchOptions.miniTokenParameters.parms != null && searchOptions.miniTokenParameters.parms.Count() > 0)
                {
                    foreach (Obvifen.MMS.Entities.Common.NameValueParameter valueParameter in searchOptions.miniTokenParameters.parms)
                    {
                        //Exclude the duplicate Parameters.
                        if (valueParameter.parameterName != null && valueParameter.parameterName.ToUpper() != conDefenseKeyId && valueParameter.parameterName.ToUpper() != conMiniToken)
                        {
                            // Only names matching conDefenseKeyId or conMiniToken are filtered
                            // out. An extra whose name matches con1FSTokenType or conFingerPrint
                            // is therefore passed through unchanged.
                            OE1FSTokenService.NameValueParameter nameValueParameter = new OE1FSTokenService.NameValueParameter();
                            nameValueParameter.ParameterName = valueParameter.parameterName;
                            nameValueParameter.ParameterValue = valueParameter.parameterValue;
                            miniTokenParametersList.Add(nameValueParameter);
                        }
                    }
                }

                // The array length is 2 plus the number of kept extras. Three kept extras, for
                // example, give 5 entries.
                decryptFromMiniTokenRequest.MiniTokenParameters = miniTokenParametersList.ToArray();
            }
            catch { throw; } //Rethrow to preserve context
            return decryptFromMiniTokenRequest;
        }

        /// <summary>
        /// Builds the request for DecryptMiniTokenToPaxToken
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <returns>Request object for workserivce</returns>
        private OE1FSTokenService.DecryptMiniTokenToPaxTokenRequest BuildDecryptMiniTokenToPaxTokenRequest(DecryptMiniTokenToPaxTokenSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData)
        {
            OE1FSTokenService.DecryptMiniTokenToPaxTokenRequest decryptMiniTokenToPaxTokenRequest ;
            try
            {
                // The content and filtering match the DecryptFromMiniToken builder; only the
                // request type and the target property differ.
                decryptMiniTokenToPaxTokenRequest = new OE1FSTokenService.DecryptMiniTokenToPaxTokenRequest();
                decryptMiniTokenToPaxTokenRequest.WebServiceRequest = new OE1FSTokenService.WebServiceRequest();
                decryptMiniTokenToPaxTokenRequest.WebServiceRequest.ClientIdentifier = this.clientId;
                decryptMiniTokenToPaxTokenRequest.WebServiceRequest.PartnerIdentifier = this.programId;

                // The order is defenseKeyId, then miniToken, then the caller's extras, both read
                // from searchOptions.miniTokenParameters, which must be non-null.
                List<OE1FSTokenService.NameValueParameter> miniTokenParametersList = new List<OE1FSTokenService.NameValueParameter>();

                OE1FSTokenService.NameValueParameter nameValueParameterDefenseKeyID = new OE1FSTokenService.NameValueParameter();
                nameValueParameterDefenseKeyID.ParameterName = "defenseKeyId";
                nameValueParameterDefenseKeyID.ParameterValue = searchOptions.miniTokenParameters.defenseKeyId;
                miniTokenParametersList.Add(nameValueParameterDefenseKeyID);

                OE1FSTokenService.NameValueParameter nameValueParameterMiniToken = new OE1FSTokenService.NameValueParameter();
                nameValueParameterMiniToken.ParameterName = "miniToken";
                nameValueParameterMiniToken.ParameterValue = searchOptions.miniTokenParameters.miniToken;
                miniTokenParametersList.Add(nameValueParameterMiniToken);

                // The null test precedes Count() for the same reason as in the other builders;
                // with no extras, the request carries two entries.
                if (searchOptions.miniTokenParameters.parms != null && searchOptions.miniTokenParameters.parms.Count() > 0)
                {
                    foreach (Obvifen.MMS.Entities.Common.NameValueParameter valueParameter in searchOptions.miniTokenParameters.parms)
                    {
                        //Exclude the duplicate Parameters.
                        if (valueParameter.parameterName != null && valueParameter.parameterName.ToUpper() != conDefenseKeyId && valueParameter.parameterName.ToUpper() != conMiniToken)
                        {
                            // Extras are filtered against conDefenseKeyId and conMiniToken only,
                            // and null names are skipped.
                            OE1FSTokenService.NameValueParameter nameValueParameter = new OE1FSTokenService.NameValueParameter();
                            nameValueParameter.ParameterName = valueParameter.parameterName;
                            nameValueParameter.ParameterValue = valueParameter.parameterValue;
                            miniTokenParametersList.Add(nameValueParameter);
                        }
                    }
                }

                // The list goes into DecryptMiniTokenToPaxTokenParameters, not
                // MiniTokenParameters, because that is the property this request type exposes.
                decryptMiniTokenToPaxTokenRequest.DecryptMiniTokenToPaxTokenParameters = miniTokenParametersList.ToArray();
            }
            catch { throw; } //Rethrow to preserve context
            return decryptMiniTokenToPaxTokenRequest;
        }

        /// <summary>
        /// Builds the request for EncryptToRedirectToken
        /// </summary>
        /// <param name="searchOptions">The search options.</param>
        /// <returns>Request object for workserivce</returns>
        private OE1FSTokenService.EncryptToRedirectTokenRequest BuildEncryptToRedirectTokenRequest(EncryptToRedirectTokenSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData)
        {
            OE1FSTokenService.EncryptToRedirectTokenRequest encryptToRedirectTokenRequest;
            try
            {
                // This builder reads redirectTokenParameters rather than miniTokenParameters. That
                // member, and searchOptions itself, must be non-null.
                encryptToRedirectTokenRequest = new OE1FSTokenService.EncryptToRedirectTokenRequest();
                encryptToRedirectTokenRequest.WebServiceRequest = new OE1FSTokenService.WebServiceRequest();
                encryptToRedirectTokenRequest.WebServiceRequest.ClientIdentifier = this.clientId;
                encryptToRedirectTokenRequest.WebServiceRequest.PartnerIdentifier = this.programId;

                // There are two fixed entries, defenseKeyId then fingerPrint, with no type or
                // miniToken, followed by the extras.
                List<OE1FSTokenService.NameValueParameter> redirectTokenParametersList = new List<OE1FSTokenService.NameValueParameter>();

                OE1FSTokenService.NameValueParameter nameValueParameterDefenseKeyId = new OE1FSTokenService.NameValueParameter();
                nameValueParameterDefenseKeyId.ParameterName = "defenseKeyId";
                nameValueParameterDefenseKeyId.ParameterValue = searchOptions.redirectTokenParameters.defenseKeyId;
                redirectTokenParametersList.Add(nameValueParameterDefenseKeyId);

                OE1FSTokenService.NameValueParameter nameValueParameterFingerPrint = new OE1FSTokenService.NameValueParameter();
                nameValueParameterFingerPrint.ParameterName = "fingerPrint";
                // The fingerprint uses the same format as in the mini-token encrypt builder. It is
                // computed here separately, so each request carries its own timestamp.
                nameValueParameterFingerPrint.ParameterValue = appData.GetAttributeValueByCd("ApplicationId") + "::" + DateTime.Now.ToString("yyyyMMddHHmmss.fff") + "::" + this.marsEvent.TrackingIPAddress; 
                redirectTokenParametersList.Add(nameValueParameterFingerPrint);


                // A null or empty extras collection leaves only defenseKeyId and fingerPrint.
                if (searchOptions.redirectTokenParameters.parms != null && searchOptions.redirectTokenParameters.parms.Count() > 0)
                {
                    foreach (Obvifen.MMS.Entities.Common.NameValueParameter valueParameter in searchOptions.redirectTokenParameters.parms)
                    {
                        //Exclude the duplicate Parameters.
                        if (valueParameter.parameterName != null && valueParameter.parameterName.ToUpper() != conDefenseKeyId && valueParameter.parameterName.ToUpper() != conFingerPrint)
                        {
                            // Extras are dropped when their upper-cased name matches
                            // conDefenseKeyId or conFingerPrint, or when the name is null. Other
                            // entries keep their original casing and value.
                            OE1FSTokenService.NameValueParameter nameValueParameter = new OE1FSTokenService.NameValueParameter();
                            nameValueParameter.ParameterName = valueParameter.parameterName;
                            nameValueParameter.ParameterValue = valueParameter.parameterValue;
                            redirectTokenParametersList.Add(nameValueParameter);
                        }
                    }
                }

                // The array length is 2 plus the number of kept extras. For example, one kept
                // extra gives 3 entries in the order defenseKeyId, fingerPrint, extra.
                encryptToRedirectTokenRequest.RedirectTokenParameters = redirectTokenParametersList.ToArray();
            }
            catch { throw; } //Rethrow to preserve context
            return encryptToRedirectTokenRequest;
        }
    }
}
