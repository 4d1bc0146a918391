/*
 * Turns requests into calls on the 1FS web service and maps each reply onto the program's own
 * search-result entities for participant demographics, login tokens, item lists, mini tokens and
 * redirect tokens. Each Process method follows the same sequence: it creates a result, resets the
 * matching helper's Response, calls an Invoke method, and returns the helper's response at once if
 * its status already carries the subsystem-exception or timeout code. Otherwise the helper's
 * response becomes the result. Fields from the 1FS reply are copied onto it only when the reply
 * reports Success and the nested objects it needs exist, and then a new status is built from the
 * reply. The Invoke method shown calls the service through a WCF client and logs the request and
 * reply. It records each kind of failure as an error on a helper instead of throwing, and closes
 * or aborts the client in a finally block. Its reply is kept in a class member rather than a
 * local, so that value is shared state between calls.
 */
using MarsFramework.Helpers;
using System.ServiceModel;
using System;
using Obvifen.MMS.Entities.Performance;
using Obvifen.MMS.Entities.Performance.Interfaces;
using OneFSServices.Utilities;
using Obvifen.MMS.Entities.Participant;
using System.Collections.Generic;
using Obvifen.MMS.Entities.Core;
using System.Collections.ObjectModel;
using MarsFramework;
using Obvifen.MMS.Entities.Common;
using System.Linq;


namespace OneFSServices
{
    public partial class OneFSParticipantService : MarshalByRefObject, MarsFramework.Interfaces.IParticipantImpl
    {
        #region Private Methods
        /// <summary>
        /// This method processes request for ParticipantDemographicsRequest.
        /// </summary>
        /// <param name="participantToken"></param>
        /// <param name="oneFSRequest"></param>
        /// <returns></returns>
        private ParticipantDemographicsSearchResult ProcessParticipantDemographicsRequest(string participantToken, OE1FSTokenService.ParticipantConfigurationsRequest oneFSRequest)
        {

            // Both are assigned inside the try, and the bare catch below rethrows, so any
            // exception during the call or the mapping reaches the caller.
            OE1FSTokenService.ParticipantConfigurationsResponse oneFSParticipantConfigurationsResponse = null;
            ParticipantDemographicsSearchResult participantDemographicsResponse = null;

            try
            {
                // The order matters: the helper is set up with the token first, then the service
                // is invoked, and only after that is the helper's Response inspected for an error
                // status left by the call.
                participantDemographicsResponse = new ParticipantDemographicsSearchResult();
                // This empty response is replaced at once by whatever the invoke step returns.
                oneFSParticipantConfigurationsResponse = new OE1FSTokenService.ParticipantConfigurationsResponse();
                GetParticipantDemographicsHelper.Initialize(participantToken);
                oneFSParticipantConfigurationsResponse = InvokeOneFSserviceForParticipantDemographics(oneFSRequest);

                // Check for the exceptions.
                if (GetParticipantDemographicsHelper.Response != null && GetParticipantDemographicsHelper.Response.status != null)
                {
                    // StatusCode is a long and is compared with the codes looked up for the two
                    // ErrorFields entries that mark a failed downstream call. Any other code,
                    // including a business error, lets processing go on.
                    long statusCode = GetParticipantDemographicsHelper.Response.status.StatusCode;
                    if (statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION)
                       || statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT)
                       )
                    {
                        // Early exit: the helper's response is returned with its error status as
                        // it stands, so no 1FS data is mapped and no status is rebuilt.
                        return GetParticipantDemographicsHelper.Response;
                    }
                }
                // Process One FS Result.
                if (GetParticipantDemographicsHelper.Response != null)
                {
                    // The helper is initialized again with the same token before its Response is
                    // taken as the result. The mapped fields below are written onto that
                    // helper-owned object, not onto the one created at the top of the method.
                    GetParticipantDemographicsHelper.Initialize(participantToken);
                    participantDemographicsResponse = GetParticipantDemographicsHelper.Response;
                }

                // Only the first element of ParticipantConfigurationResponses is read. Success
                // must be true and every level of the nested path down to
                // ParticipantIdentification must be non-null, or no identification data is copied
                // and only the status is set.
                if (oneFSParticipantConfigurationsResponse.Success && oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses != null
                    && oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses.Length != 0 && oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration != null
                    && oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics!=null
                    &&  oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification!=null)
                {
                    // Account and participant IDs are copied only when the unique identifier block
                    // exists. This branch is the first place participantIdentification can be
                    // created.
                    if (oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier != null)
                    {
                        participantDemographicsResponse.participantIdentification=new Obvifen.MMS.Entities.Participant.ParticipantIdentification();
                        participantDemographicsResponse.participantIdentification.accountIdentifier = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.AccountID;
                        participantDemographicsResponse.participantIdentification.participantIdentifier = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantID;

                    }
                    if (oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation !=null)
                    {
                        // participantIdentification may already exist from the identifier branch
                        // above. It is created here only if that branch was skipped, so both
                        // branches fill the same object.
                        if (participantDemographicsResponse.participantIdentification == null)
                        {
                            participantDemographicsResponse.participantIdentification = new Obvifen.MMS.Entities.Participant.ParticipantIdentification();
                        }
                        // The contact-information slot holds the ParticipantDemographics entity
                        // type. First name, middle initial and last name are copied exactly as
                        // received, nulls included.
                        participantDemographicsResponse.participantIdentification.participantInformation = new Obvifen.MMS.Entities.Participant.ParticipantInformation();
                        participantDemographicsResponse.participantIdentification.participantInformation.contactInformation = new Obvifen.MMS.Entities.Participant.ParticipantDemographics();
                        participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.contactName = new Obvifen.MMS.Entities.Participant.ContactName();
                        participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.contactName.firstName = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.FirstName;
                        participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.contactName.middleInitial = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.MiddleInitial;
                        participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.contactName.lastName = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.LastName;
                        if (oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation != null)
                        {
                            // The email is copied and a new phone collection is created whenever
                            // ContactInformation exists, so contactNumbers is empty rather than
                            // null if no phone has text.
                            participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.emailAddress = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.EmailAddress;
                            participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.contactNumbers = new Collection<Obvifen.MMS.Entities.Participant.ContactNumber>();
                            // Each phone number is added only when it has non-whitespace text, so
                            // contactNumbers holds zero to three entries in the order Day, Night,
                            // Fax. Example: Day set, Night blank and Fax empty give one Day entry.
                            if (!String.IsNullOrWhiteSpace(oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberDay))
                            {
                                participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.contactNumbers.Add(new ContactNumber
                                {
                                    phoneType = PhoneType.Day,
                                    phoneNumber = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberDay

                                });
                            }
                            if (!String.IsNullOrWhiteSpace(oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberNight))
                            {
                                participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.contactNumbers.Add(new ContactNumber
                                {
                                    phoneType = PhoneType.Night,
                                    phoneNumber = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberNight
                                });
                            }
                            if (!String.IsNullOrWhiteSpace(oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberFax))
                            {
                                participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.contactNumbers.Add(new ContactNumber
                                {
                                    phoneType = PhoneType.Fax,
                                    phoneNumber = oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberFax
                                });
                            }
                        }
                        // The addresses collection is created only when the source array is
                        // non-null and non-empty. Otherwise addresses keeps whatever value the new
                        // contact entity starts with.
                        if (oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.Addresses != null
                            && oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.Addresses.Length != 0)
                        {
                            participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.addresses = new Collection<Obvifen.MMS.Entities.Participant.Address>();

                            foreach (OneFSServices.IndividualAddress individualAddress in oneFSParticipantConfigurationsResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.Addresses)
                            {
                                // Each source address becomes a new entity with nine fields copied
                                // one-to-one. Source order is kept and no field is checked or
                                // changed.
                                Obvifen.MMS.Entities.Participant.Address address = new Obvifen.MMS.Entities.Participant.Address();
                                address.addressLine1 = individualAddress.AddressLine1;
                                address.addressLine2 = individualAddress.AddressLine2;
                                address.addressNickName = individualAddress.AddressNickname;
                                address.addressType = individualAddress.AddressType;
                                address.city = individualAddress.City;
                                address.countryCode = individualAddress.CountryCode;
                                address.companyName = individualAddress.CompanyName;

                                address.postalCode = individualAddress.PostalCode;
                                address.stateProvince = individualAddress.StateProvince;

                                participantDemographicsResponse.participantIdentification.participantInformation.contactInformation.addresses.Add(address);
                            }
                        }

                    }
                }

                // On the normal path the status is always rebuilt from the 1FS response, replacing
                // any status the helper response held.
                participantDemographicsResponse.status = new ServiceStatus();
                BuildResponseStatusField(participantDemographicsResponse.status, oneFSParticipantConfigurationsResponse);

            }
            catch
            {

                // A bare throw rethrows the exception unchanged with its original stack trace;
                // nothing is handled here.
                throw;
            }
            // The caller gets the helper's object, with mapped fields and the new status, or the
            // fresh object if the helper held no response.
            return participantDemographicsResponse;
        }

        /// <summary>
        /// This method processes request for ParticipantTokenRequest.
        /// </summary>
        /// <param name="oneFSRequest"></param>
        /// <returns></returns>
        private Obvifen.MMS.Entities.Participant.ParticipantTokenSearchResult ProcessParticipantTokenRequest(OE1FSTokenService.ParticipantLoginRequest oneFSRequest)
        {
            OE1FSTokenService.ParticipantLoginResponse oneFSParticipantTokenResponse = null;
            ParticipantTokenSearchResult participantTokenResponse = null;

            try
            {
                participantTokenResponse = new ParticipantTokenSearchResult();
                oneFSParticipantTokenResponse = new OE1FSTokenService.ParticipantLoginResponse();
                // Unlike the demographics helper, this Initialize takes no argument. It must run
                // before the invoke so that the status check reads only this call's outcome.
                GetParticipantTokenHelper.Initialize();
                oneFSParticipantTokenResponse = InvokeOneFSserviceForParticipantToken(oneFSRequest);

                // Check for the exceptions.
                if (GetParticipantTokenHelper.Response != null && GetParticipantTokenHelper.Response.status != null)
                {
                    // The same two error codes decide the early return as in the demographics
                    // path.
                    long statusCode = GetParticipantTokenHelper.Response.status.StatusCode;
                    if (statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION)
                       || statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT)
                       )
                    {
                        // The helper's response and its error status go back unchanged, without a
                        // token.
                        return GetParticipantTokenHelper.Response;
                    }
                }

                // Process One FS Result.
                if (GetParticipantTokenHelper.Response != null)
                {
                    // The helper is initialized a second time before its Response becomes the
                    // result, as in the demographics path.
                    GetParticipantTokenHelper.Initialize();
                    participantTokenResponse = GetParticipantTokenHelper.Response;
                }

                // The token is copied only on Success. Otherwise participantToken keeps whatever
                // the helper's response held.
                if (oneFSParticipantTokenResponse.Success)
                {
                    participantTokenResponse.participantToken = oneFSParticipantTokenResponse.ParticipantConfigurationToken;
                }

                participantTokenResponse.status = new ServiceStatus();
                // Token requests use their own status builder instead of BuildResponseStatusField,
                // which every other Process method here uses.
                BuildStatusFieldForTokenRequest(participantTokenResponse.status, oneFSParticipantTokenResponse);

            }
            catch
            {
                // Rethrows unchanged, so a failure while mapping reaches the caller.
                throw;
            }
            return participantTokenResponse;
        }

        /// <summary>
        /// This method processes request for ParticipantItems.
        /// </summary>
        /// <param name="oneFSRequest"></param>
        /// <returns></returns>
        private Obvifen.MMS.Entities.Participant.ParticipantItemsSearchResult ProcessParticipantItemsRequest(ParticipantItemsRequest oneFSRequest)
        {
            ParticipantItemsResponse oneFSParticipantItemResponse = null;
            ParticipantItemsSearchResult participantItemsResponse = null;

            try
            {
                participantItemsResponse = new ParticipantItemsSearchResult();
                oneFSParticipantItemResponse = new ParticipantItemsResponse();
                // Here the helper is reset by assigning a new empty result rather than by calling
                // an Initialize method, and this happens before the invoke.
                GetParticipantItemsHelper.Response = new ParticipantItemsSearchResult();
                oneFSParticipantItemResponse = InvokeOneFSserviceForParticipantItems(oneFSRequest);

                // Check for the exceptions.
                if (GetParticipantItemsHelper.Response != null && GetParticipantItemsHelper.Response.status != null)
                {
                    long statusCode = GetParticipantItemsHelper.Response.status.StatusCode;
                    if (statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION)
                       || statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT)
                       )
                    {
                        // On a subsystem or timeout error the helper's response is returned
                        // without items or a rebuilt status.
                        return GetParticipantItemsHelper.Response;
                    }
                }

                // Process One FS Result.
                if (GetParticipantItemsHelper.Response != null)
                {
                    // Unlike the demographics and token paths, there is no second reset: the
                    // helper's object itself becomes the result.
                    participantItemsResponse = GetParticipantItemsHelper.Response;
                }

                // If the invoke returns null, neither items nor status are set, and the helper's
                // response is returned as it stands.
                if (oneFSParticipantItemResponse != null)
                {
                    if (oneFSParticipantItemResponse.Success)
                    {
                        // On Success the collection is always created, so callers get an empty
                        // list rather than null when the reply holds no items.
                        participantItemsResponse.participantItems = new Collection<Obvifen.MMS.Entities.Participant.ParticipantItem>();
                        if (oneFSParticipantItemResponse.ParticipantItemListResponses != null && oneFSParticipantItemResponse.ParticipantItemListResponses.Length != 0
                            && oneFSParticipantItemResponse.ParticipantItemListResponses[0].ParticipantItemList != null && oneFSParticipantItemResponse.ParticipantItemListResponses[0].ParticipantItemList.Length != 0)
                        {
                            // Only the first entry of ParticipantItemListResponses is read, in
                            // list order.
                            foreach (ParticipantItem participantList in oneFSParticipantItemResponse.ParticipantItemListResponses[0].ParticipantItemList)
                            {
                                Obvifen.MMS.Entities.Participant.ParticipantItem item = new Obvifen.MMS.Entities.Participant.ParticipantItem();
                                // When InventoryItemData is null, the item's name and image fields
                                // keep their defaults.
                                if (participantList.InventoryItemData != null)
                                {
                                    item.name = participantList.InventoryItemData.ItemDescription;
                                    if (participantList.InventoryItemData.Images != null && participantList.InventoryItemData.Images.Length != 0)
                                    {
                                        foreach (ImageData image in participantList.InventoryItemData.Images)
                                        {
                                            // Image types are matched exactly and with case; any
                                            // other type is ignored, and when two images share a
                                            // type the later one overwrites the earlier.
                                            switch (image.ImageType)
                                            {
                                                case "Wishlist_Small":
                                                    item.imageSmall = image.ImageName;
                                                    break;
                                                case "Wishlist_Med":
                                                    item.imageMedium = image.ImageName;
                                                    break;
                                                case "Wishlist_Large":
                                                    item.imageLarge = image.ImageName;
                                                    break;
                                                case "DeepLink":
                                                    item.deepLink = image.ImageName;
                                                    break;
                                            }
                                        }
                                    }
                                }
                                if (participantList.ItemPriceData != null)
                                {
                                    // TotalPrice arrives as text and is parsed with float.Parse,
                                    // which uses the current culture and throws on null or
                                    // non-numeric text; such an exception leaves through the catch
                                    // below. Example: "2500" gives 2500f.
                                    item.pointAmount = float.Parse(participantList.ItemPriceData.TotalPrice);
                                }
                                // Every source entry yields an item, even when both data blocks
                                // are null, so the output count equals the input count.
                                participantItemsResponse.participantItems.Add(item);
                            }
                        }
                    }
                    // Status is built whether or not Success was true, but only when a response
                    // object exists.
                    participantItemsResponse.status = new ServiceStatus();
                    BuildResponseStatusField(participantItemsResponse.status, oneFSParticipantItemResponse);
                }
            }
            catch
            {
                throw;
            }
            return participantItemsResponse;
        }

        /// <summary>
        /// This method processes request for EncryptToMiniToken.
        /// </summary>
        /// <param name="oneFSRequest"></param>
        /// <returns></returns>
        private Obvifen.MMS.Entities.Participant.EncryptToMiniTokenSearchResult ProcessEncryptToMiniTokenRequest(OE1FSTokenService.EncryptToMiniTokenRequest oneFSRequest)
        {
            OE1FSTokenService.EncryptToMiniTokenResponse oneFSEncryptToMiniTokenResponse = null;
            EncryptToMiniTokenSearchResult encryptToMiniTokenSearchResult = null;

            try
            {
                encryptToMiniTokenSearchResult = new EncryptToMiniTokenSearchResult();
                // The helper is reset by assigning a new empty result before the invoke, so the
                // status check below reflects only this call.
                EncryptToMiniTokenResponseHelper.Response = new EncryptToMiniTokenSearchResult();
                oneFSEncryptToMiniTokenResponse = InvokeOneFSserviceForEncryptToMiniToken(oneFSRequest);


                // Check for the exceptions.
                if (EncryptToMiniTokenResponseHelper.Response != null && EncryptToMiniTokenResponseHelper.Response.status != null)
                {
                    long statusCode = EncryptToMiniTokenResponseHelper.Response.status.StatusCode;
                    if (statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION)
                       || statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT)
                       )
                    {
                        // On a subsystem or timeout error the helper's response is returned
                        // without a mini token or rebuilt status.
                        return EncryptToMiniTokenResponseHelper.Response;
                    }
                }
                // Process One FS Result.
                if (EncryptToMiniTokenResponseHelper.Response != null)
                {
                    // The helper's object becomes the result that the mini token and status are
                    // written onto.
                    encryptToMiniTokenSearchResult = EncryptToMiniTokenResponseHelper.Response;
                }

                // MiniTokenParameters is a single parameter here, not a list. Its name is
                // upper-cased before comparison with conMiniToken, so any casing of the incoming
                // name matches, but only if conMiniToken is itself upper case.
                if (oneFSEncryptToMiniTokenResponse.Success && oneFSEncryptToMiniTokenResponse.EncryptMiniTokenResponse != null && oneFSEncryptToMiniTokenResponse.EncryptMiniTokenResponse.MiniTokenParameters != null
                    && oneFSEncryptToMiniTokenResponse.EncryptMiniTokenResponse.MiniTokenParameters.ParameterName != null
                     && oneFSEncryptToMiniTokenResponse.EncryptMiniTokenResponse.MiniTokenParameters.ParameterName.ToUpper() == conMiniToken)
                {
                    // Only the parameter's value is kept; if any check fails, miniToken keeps the
                    // helper response's value.
                    encryptToMiniTokenSearchResult.miniToken = oneFSEncryptToMiniTokenResponse.EncryptMiniTokenResponse.MiniTokenParameters.ParameterValue;
                }

                encryptToMiniTokenSearchResult.status = new ServiceStatus();
                // The status is rebuilt from the 1FS response whether or not a mini token was
                // found.
                BuildResponseStatusField(encryptToMiniTokenSearchResult.status, oneFSEncryptToMiniTokenResponse);

            }
            catch
            {
                throw;
            }
            return encryptToMiniTokenSearchResult;
        }

        /// <summary>
        /// This method processes request for DecryptFromMiniToken.
        /// </summary>
        /// <param name="oneFSRequest"></param>
        /// <returns></returns>
        private DecryptFromMiniTokenSearchResult ProcessDecryptFromMiniTokenRequest(OE1FSTokenService.DecryptFromMiniTokenRequest oneFSRequest)
        {
            OE1FSTokenService.DecryptFromMiniTokenResponse oneFSDecryptFromMiniTokenResponse = null;
            DecryptFromMiniTokenSearchResult decryptFromMiniTokenResultSearch = null;

            try
            {
                decryptFromMiniTokenResultSearch = new DecryptFromMiniTokenSearchResult();
                // The helper is reset before the invoke so that the error check reads only this
                // call's outcome.
                DecryptFromMiniTokenResponseHelper.Response = new DecryptFromMiniTokenSearchResult();
                oneFSDecryptFromMiniTokenResponse = InvokeOneFSserviceForDecryptFromMiniToken(oneFSRequest);


                // Check for the exceptions.
                if (DecryptFromMiniTokenResponseHelper.Response != null && DecryptFromMiniTokenResponseHelper.Response.status != null)
                {
                    long statusCode = DecryptFromMiniTokenResponseHelper.Response.status.StatusCode;
                    if (statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION)
                       || statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT)
                       )
                    {
                        return DecryptFromMiniTokenResponseHelper.Response;
                    }
                }
                // Process One FS Result.
                if (DecryptFromMiniTokenResponseHelper.Response != null)
                {
                    // The helper's object is the one that receives the decrypted parameters and
                    // status.
                    decryptFromMiniTokenResultSearch = DecryptFromMiniTokenResponseHelper.Response;
                }

                // Count() is the LINQ count over the parameter sequence. A null or empty sequence,
                // or a failed call, leaves miniTokenParameters unset.
                if (oneFSDecryptFromMiniTokenResponse.Success && oneFSDecryptFromMiniTokenResponse.DecryptMiniTokenResponse != null
                    && oneFSDecryptFromMiniTokenResponse.DecryptMiniTokenResponse.MiniTokenParameters != null
                    && oneFSDecryptFromMiniTokenResponse.DecryptMiniTokenResponse.MiniTokenParameters.Count() > 0)
                {
                    decryptFromMiniTokenResultSearch.miniTokenParameters = new Obvifen.MMS.Entities.Participant.MiniTokenParameters();
                    // defenseKeyId and type are pulled out by name with getTokenParmValue, whose
                    // matching rules decide what is found.
                    decryptFromMiniTokenResultSearch.miniTokenParameters.defenseKeyId = this.getTokenParmValue(oneFSDecryptFromMiniTokenResponse.DecryptMiniTokenResponse.MiniTokenParameters, conDefenseKeyId);
                    decryptFromMiniTokenResultSearch.miniTokenParameters.type = this.getTokenParmValue(oneFSDecryptFromMiniTokenResponse.DecryptMiniTokenResponse.MiniTokenParameters, con1FSTokenType);
                    // parms is created whenever at least one parameter exists, so it may end up
                    // empty if every name is filtered out.
                    decryptFromMiniTokenResultSearch.miniTokenParameters.parms = new System.Collections.ObjectModel.Collection<Obvifen.MMS.Entities.Common.NameValueParameter>();
                    foreach (OE1FSTokenService.NameValueParameter mmsTokenParams in oneFSDecryptFromMiniTokenResponse.DecryptMiniTokenResponse.MiniTokenParameters)
                    {
                        // The remaining parameters are copied into parms, skipping null names and
                        // the two already extracted. The key-id name is compared after
                        // upper-casing, while the token-type name is compared exactly as written.
                        // Example: parameters named conDefenseKeyId, con1FSTokenType and Foo give
                        // a parms list holding only Foo.
                        if (mmsTokenParams.ParameterName != null
                            && (mmsTokenParams.ParameterName.ToUpper() != conDefenseKeyId
                            && mmsTokenParams.ParameterName != con1FSTokenType
                            ))
                        {
                            // Each kept pair is copied into a new entity in source order; the
                            // value may be null.
                            Obvifen.MMS.Entities.Common.NameValueParameter nameValuePair = new Obvifen.MMS.Entities.Common.NameValueParameter();
                            nameValuePair.parameterName = mmsTokenParams.ParameterName;
                            nameValuePair.parameterValue = mmsTokenParams.ParameterValue;
                            decryptFromMiniTokenResultSearch.miniTokenParameters.parms.Add(nameValuePair);
                        }
                    }
                }

                decryptFromMiniTokenResultSearch.status = new ServiceStatus();
                // The status is rebuilt from the reply even when no parameters were mapped.
                BuildResponseStatusField(decryptFromMiniTokenResultSearch.status, oneFSDecryptFromMiniTokenResponse);
            }
            catch
            {
                throw;
            }
            return decryptFromMiniTokenResultSearch;
        }

        /// <summary>
        /// This method processes request for DecryptMiniTokenToPaxToken.
        /// </summary>
        /// <param name="oneFSRequest"></param>
        /// <returns></returns>
        private DecryptMiniTokenToPaxTokenSearchResult ProcessDecryptMiniTokenToPaxTokenRequest(OE1FSTokenService.DecryptMiniTokenToPaxTokenRequest oneFSRequest)
        {
            OE1FSTokenService.DecryptMiniTokenToPaxTokenResponse oneFSDecryptMiniTokenToPaxTokenResponse = null;
            DecryptMiniTokenToPaxTokenSearchResult decryptMiniTokenToPaxTokenSearchResult = null;

            try
            {
                decryptMiniTokenToPaxTokenSearchResult = new DecryptMiniTokenToPaxTokenSearchResult();
                // The helper is reset before the invoke, as in the other token paths.
                DecryptMiniTokenToPaxTokenResponseHelper.Response = new DecryptMiniTokenToPaxTokenSearchResult();
                oneFSDecryptMiniTokenToPaxTokenResponse = InvokeOneFSserviceForDecryptMiniTokenToPaxToken(oneFSRequest);


                // Check for the exceptions.
                if (DecryptMiniTokenToPaxTokenResponseHelper.Response != null && DecryptMiniTokenToPaxTokenResponseHelper.Response.status != null)
                {
                    long statusCode = DecryptMiniTokenToPaxTokenResponseHelper.Response.status.StatusCode;
                    if (statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION)
                       || statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT)
                       )
                    {
                        return DecryptMiniTokenToPaxTokenResponseHelper.Response;
                    }
                }
                // Process One FS Result.
                if (DecryptMiniTokenToPaxTokenResponseHelper.Response != null)
                {
                    // The helper's object is the one that receives the participant token and
                    // status.
                    decryptMiniTokenToPaxTokenSearchResult = DecryptMiniTokenToPaxTokenResponseHelper.Response;
                }

                // The whole chain down to ParticipantSetupCustomParameters must exist and hold at
                // least one entry, and Success must be true, before any token is read.
                if (oneFSDecryptMiniTokenToPaxTokenResponse.Success && oneFSDecryptMiniTokenToPaxTokenResponse.MiniTokenToPaxTokenResponse != null
                    && oneFSDecryptMiniTokenToPaxTokenResponse.MiniTokenToPaxTokenResponse.ParticipantConfiguration != null
                    && oneFSDecryptMiniTokenToPaxTokenResponse.MiniTokenToPaxTokenResponse.ParticipantConfiguration.ParticipantSetup != null
                    && oneFSDecryptMiniTokenToPaxTokenResponse.MiniTokenToPaxTokenResponse.ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters != null
                    && oneFSDecryptMiniTokenToPaxTokenResponse.MiniTokenToPaxTokenResponse.ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters.Count() > 0)
                {
                    // The name is upper-cased before comparison with conParticipantToken. Any
                    // guards the FirstOrDefault below, so ParameterValue is never read from a null
                    // match, and with duplicate names the first in array order wins.
                    if (oneFSDecryptMiniTokenToPaxTokenResponse.MiniTokenToPaxTokenResponse.ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters.Any(
                        p => p.ParameterName != null && p.ParameterName.ToUpper() == conParticipantToken))
                    {
                        decryptMiniTokenToPaxTokenSearchResult.participantToken =
                            oneFSDecryptMiniTokenToPaxTokenResponse.MiniTokenToPaxTokenResponse.ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters.FirstOrDefault(
                            p => p.ParameterName != null && p.ParameterName.ToUpper() == conParticipantToken).ParameterValue;
                    }
                }
                // The status is always rebuilt from the reply at the end of the normal path.
                decryptMiniTokenToPaxTokenSearchResult.status = new ServiceStatus();
                BuildResponseStatusField(decryptMiniTokenToPaxTokenSearchResult.status, oneFSDecryptMiniTokenToPaxTokenResponse);

            }
            catch
            {
                throw;
            }
            return decryptMiniTokenToPaxTokenSearchResult;
        }

        /// <summary>
        /// This method processes request for EncryptToRedirectToken.
        /// </summary>
        /// <param name="oneFSRequest"></param>
        /// <returns></returns>
        private EncryptToRedirectTokenSearchResult ProcessEncryptToRedirectTokenRequest(OE1FSTokenService.EncryptToRedirectTokenRequest oneFSRequest)
        {
            OE1FSTokenService.EncryptToRedirectTokenResponse oneFSEncryptToRedirectTokenResponse = null;
            EncryptToRedirectTokenSearchResult encryptToRedirectTokenSearchResult = null;

            try
            {
                encryptToRedirectTokenSearchResult = new EncryptToRedirectTokenSearchResult();
                // The helper is reset before the invoke so the status check below sees only this
                // call's errors.
                EncryptToRedirectTokenResponseHelper.Response = new EncryptToRedirectTokenSearchResult();
                oneFSEncryptToRedirectTokenResponse = InvokeOneFSserviceForEncryptToRedirectToken(oneFSRequest);


                // Check for the exceptions.
                if (EncryptToRedirectTokenResponseHelper.Response != null && EncryptToRedirectTokenResponseHelper.Response.status != null)
                {
                    long statusCode = EncryptToRedirectTokenResponseHelper.Response.status.StatusCode;
                    if (statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION)
                       || statusCode == this.GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT)
                       )
                    {
                        return EncryptToRedirectTokenResponseHelper.Response;
                    }
                }
                // Process One FS Result.
                if (EncryptToRedirectTokenResponseHelper.Response != null)
                {
                    // The helper's object is the one that receives the token, URL and status.
                    encryptToRedirectTokenSearchResult = EncryptToRedirectTokenResponseHelper.Response;
                }


                if (oneFSEncryptToRedirectTokenResponse.Success && oneFSEncryptToRedirectTokenResponse.EncryptRedirectTokenResponse != null
                    && oneFSEncryptToRedirectTokenResponse.EncryptRedirectTokenResponse.RedirectTokenParameters != null
                    && oneFSEncryptToRedirectTokenResponse.EncryptRedirectTokenResponse.RedirectTokenParameters != null
                    && oneFSEncryptToRedirectTokenResponse.EncryptRedirectTokenResponse.RedirectTokenParameters.Count() > 0)
                {
                    // Both values come from the same parameter array, looked up by fixed
                    // upper-case names. Either may stay unset if getTokenParmValue finds no match.
                    encryptToRedirectTokenSearchResult.redirectToken = this.getTokenParmValue(oneFSEncryptToRedirectTokenResponse.EncryptRedirectTokenResponse.RedirectTokenParameters, "REDIRECTTOKEN");
                    encryptToRedirectTokenSearchResult.redirectURL = this.getTokenParmValue(oneFSEncryptToRedirectTokenResponse.EncryptRedirectTokenResponse.RedirectTokenParameters, "REDIRECTURL");
                }

                encryptToRedirectTokenSearchResult.status = new ServiceStatus();
                // The status is built from the reply whether or not the token and URL were found.
                BuildResponseStatusField(encryptToRedirectTokenSearchResult.status, oneFSEncryptToRedirectTokenResponse);

            }
            catch
            {
                throw;
            }
            return encryptToRedirectTokenSearchResult;
        }

        /// <summary>
        /// This method will invoke the OneFS web service with appropriate parameters
        /// </summary>
        /// <param name="request">Service request</param>
        /// <returns></returns>
        private OE1FSTokenService.ParticipantConfigurationsResponse InvokeOneFSserviceForParticipantConfigurations(OE1FSTokenService.ParticipantConfigurationsRequest request)
        {
            // client stays null until construction succeeds, so the finally block may pass null to
            // CloseOrAbort.
            OE1FSTokenService.OE1FSWebServiceClient client = null;
            // This assigns a class member, not a local. Clearing it first means a reply from an
            // earlier call is never returned if setup fails.
            oneFSParticipantConfigurationsResponse = null;

            try
            {
                // providerEvent is prepared here and used by every log entry and
                // UpdateProviderEvent call below, so this must run first.
                InitializeProviderEvent(this.marsEvent, "getParticipantConfigurations", "OE1FSTokenService");
                // The client is built from the endpoint configuration named "OE1FSTokenService".
                client = new OE1FSTokenService.OE1FSWebServiceClient("OE1FSTokenService");
                // The service's reply replaces this object on success. If the call throws, this
                // empty response is what the method returns.
                oneFSParticipantConfigurationsResponse = new OE1FSTokenService.ParticipantConfigurationsResponse();

                // The request is logged before the call, with low severity.
                EventServiceHelper.MakeLogEntry("Sending ParticipantConfigurationRequest to 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, request, Severity.Low);
                // StartDateTime is set just before the call, so the recorded timing covers only
                // the service call.
                providerEvent.StartDateTime = DateTime.Now;
                oneFSParticipantConfigurationsResponse = client.getParticipantConfigurations(request);
                // The event is marked complete before the reply is logged.
                this.UpdateProviderEvent(Mode.ExecutionComplete);

                EventServiceHelper.MakeLogEntry("Received ParticipantConfigurationResponse from 1FS", providerEvent, AppDomain.CurrentDomain.FriendlyName, oneFSParticipantConfigurationsResponse, Severity.Low);
            }
            catch (FaultException<OE1FSTokenService.WebServiceException> webFaultException)
            {
                // A typed fault carries a WebServiceException detail. That detail is turned into a
                // status and appended to the configuration helper, and the method then returns
                // normally instead of throwing.
                UpdateProviderEvent(Mode.ExecutionError);
                string returnMessage;
                // Errors here go to GetParticipantConfigurationHelper, whose Response is the one
                // later checked for error codes.
                GetParticipantConfigurationHelper.AppendError(GetMarsStatusFromWebServiceException(webFaultException.Detail, out returnMessage));
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, returnMessage, Severity.Medium);
            }
            catch (FaultException faultException)
            {
                // The untyped fault catch must come after the typed one, because a
                // FaultException<T> is also a FaultException and C# requires the more specific
                // catch first.
                UpdateProviderEvent(Mode.ExecutionError);
                string returnMessage;
                OE1FSTokenService.WebServiceException webFaultException;
                Exception exc;

                // If a WebServiceException can be rebuilt from the untyped fault, it is handled
                // like a typed fault. Otherwise the fault is recorded as a subsystem exception
                // with an empty parameter dictionary.
                if (TryBuildWebServiceExceptionObjectFromFaultException(faultException, out webFaultException, out exc))
                {
                    GetParticipantConfigurationHelper.AppendError(GetMarsStatusFromWebServiceException(webFaultException, out returnMessage));
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, returnMessage, Severity.Medium);
                }
                else
                {
                    GetParticipantConfigurationHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new System.Collections.Generic.Dictionary<string, string>());
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, faultException, AppDomain.CurrentDomain.FriendlyName, Severity.Medium);
                }
            }
            catch (TimeoutException timeoutException)
            {
                // Timeouts are recorded as TIMEOUT, one of the two codes that make the Process
                // methods return early.
                UpdateProviderEvent(Mode.ExecutionError);
                GetParticipantConfigurationHelper.AppendError(ErrorFields.TIMEOUT, new System.Collections.Generic.Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, timeoutException, AppDomain.CurrentDomain.FriendlyName, Severity.Medium);
            }
            catch (Exception ex)
            {
                // Any other exception is recorded as SUBSYTEM_EXCEPTION and logged with the
                // exception object, so no exception leaves this method.
                UpdateProviderEvent(Mode.ExecutionError);
                GetParticipantConfigurationHelper.AppendError(ErrorFields.SUBSYTEM_EXCEPTION, new System.Collections.Generic.Dictionary<string, string>());
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, Severity.Medium);
            }
            finally
            {
                // Runs on every path, including after a caught failure.
                ServiceClientHelper.CloseOrAbort(client);
            }
            // Returns the shared member: the service's reply, the empty response created above if
            // the call failed, or null if setup failed before that response was created.
            return oneFSParticipantConfigurationsResponse;
        }
        #endregion
    }
}
