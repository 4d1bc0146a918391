/*
 * Reads one participant's configuration from the OneFS token service and reshapes it into the MMS
 * verbose search result. The request goes to InvokeOneFSserviceForParticipantConfigurationVerbose.
 * Before that call, GetParticipantConfigurationVerboseHelper.Response is replaced with an empty
 * result, and it is read again afterwards. A subsystem-exception or timeout status found there is
 * returned as is. Otherwise that Response object becomes the result, and the first
 * ParticipantConfiguration entry of the service response is copied into it: client setup,
 * participant setup, identification, demographics and point balance. Custom parameters throughout
 * are converted by BuildCustomParameterField, and BuildResponseStatusField sets the final status
 * from the raw response.
 */
using System;
using System.ServiceModel;
using System.Collections.ObjectModel;
using MarsFramework;
using MarsFramework.Interfaces;
using MMSEntities = Obvifen.MMS.Entities;

namespace OneFSServices
{
    public partial class OneFSParticipantService : MarshalByRefObject, IParticipantImpl
    {
        /// <summary>
        /// Converts a ParticipantConfigurationsRequest into a verbose search result. The
        /// early-return path hands back GetParticipantConfigurationVerboseHelper.Response exactly
        /// as the service call left it. Every other path ends by replacing result.status with one
        /// built from the raw response. Nested collections in the result stay null whenever the
        /// matching source array is null or has no elements. The exception to that is
        /// participantSetupCustomParameters, which is created up front and can come back empty.
        /// </summary>
        private MMSEntities.Participant.ParticipantConfigurationVerboseSearchResult ProcessParticipantConfigurationVerboseRequest(OE1FSTokenService.ParticipantConfigurationsRequest oneFSRequest)
		{
			// Both locals start as null and are assigned inside the try block. After the try, only
			// result is read, at the final return.
			OE1FSTokenService.ParticipantConfigurationsResponse internalResult = null;
			MMSEntities.Participant.ParticipantConfigurationVerboseSearchResult result = null;
			try
			{
				result = new MMSEntities.Participant.ParticipantConfigurationVerboseSearchResult();
				internalResult = new OE1FSTokenService.ParticipantConfigurationsResponse();
				// Response is replaced before the call, so the checks that follow cannot pick up a
				// Response left from an earlier request. This code then reads whatever the service
				// invocation left in Response.
				GetParticipantConfigurationVerboseHelper.Response = new MMSEntities.Participant.ParticipantConfigurationVerboseSearchResult();
				// The service is called exactly once per request. Its return value is the raw
				// source for every field mapped below.
				internalResult = InvokeOneFSserviceForParticipantConfigurationVerbose(oneFSRequest);

                //Populate return object data with error response from processor host
                if (GetParticipantConfigurationVerboseHelper.Response != null && GetParticipantConfigurationVerboseHelper.Response.status != null)
                {
                    //SubsystemException and Timeout
                    Int64 statusCode = GetParticipantConfigurationVerboseHelper.Response.status.StatusCode;
                    if (statusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statusCode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        // On this path no data is mapped and BuildResponseStatusField never runs.
                        // The caller receives the helper's Response, with the status it already
                        // carries.
                        return GetParticipantConfigurationVerboseHelper.Response;
                    }
                }
                if (GetParticipantConfigurationVerboseHelper.Response != null)
                    result = GetParticipantConfigurationVerboseHelper.Response;

                // Mapping happens only when the call reports Success and returned at least one
                // configuration response. Only element [0] is read; any further elements are
                // ignored. If any condition fails, result keeps only what Response already held,
                // and execution goes straight to the status step.
                if (internalResult.Success && internalResult.ParticipantConfigurationResponses != null && internalResult.ParticipantConfigurationResponses.Length != 0)
                {
                    if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration != null)
                    {
                        // A missing origination date becomes an empty string rather than null, so
                        // callers always see a string here when this block runs.
                        result.configurationOriginationDate = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ConfigurationOriginationDate == null ? string.Empty : internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ConfigurationOriginationDate;
                        
                        // Without a ClientSetup, clientSetup on the result is not assigned here.
                        // The participant sections below still run.
                        if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup != null)
                        {
                            // Scalar client-setup fields are copied directly.
                            // DollarsPerPointConversionRate arrives as text and is parsed with
                            // float.TryParse under the current culture: "2.5" gives 2.5 where '.'
                            // is the decimal separator, while null or "abc" gives null.
                            // minimumExternalPaymentPercent is passed through as text unparsed.
                            // maximumExternalPaymentPercent starts as "0.0" and is only replaced
                            // by a MAXIMUM_CASH_ADDITION custom parameter in the loop below.
                            result.clientSetup = new MMSEntities.Participant.ClientSetup 
                            { 
                                businessModel = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.BusinessModel,
                                clientLogoURL = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientLogoURL,
                                clientSetupType = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientSetupType,
                                clientInvoiceFilter = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientInvoiceFilter,
                                dollarsPerPointConversionRate = float.TryParse(internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.DollarsPerPointConversionRate, out float _pDollarsPerPointConversionRate) ? (float?)_pDollarsPerPointConversionRate : null,
                                minimumExternalPaymentPercent = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.MinimumExternalPaymentPercent,
                                maximumExternalPaymentPercent = "0.0",
                                externalPaymentForShippingSurchargeType = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ExternalPaymentForShippingSurchargeType,
                                externalPaymentForFeesType = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ExternalPaymentForFeesType,
                                feesRefundType = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.FeesRefundType,
                                obvifenRegistersTaxes = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ObvifenRegistersTaxes == null ? null : (bool?)internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ObvifenRegistersTaxes.Value,
                                programSegment = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ProgramSegment,
                                projectNumber = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ProjectNumber
                            };
                            // Client-setup custom parameters are copied with two names held back.
                            // The collection is created whenever the source array is non-empty, so
                            // it can end up empty if every entry was one of the held-back names.
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientSetupCustomParameters != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientSetupCustomParameters.Length != 0)
                            {
                                // The collection is created only inside this branch. It stays null
                                // when the source has no custom parameters.
                                result.clientSetup.clientSetupCustomParameters = new Collection<MMSEntities.Common.CustomParameter>();
                                foreach (OneFSServices.CustomParameter _pProgramSetupCustomParameters in internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientSetupCustomParameters)
                                {
                                    // Names are compared after ToUpper, so any casing of the two
                                    // reserved names matches. Every other parameter is copied
                                    // through BuildCustomParameterField and added in source order.
                                    if (_pProgramSetupCustomParameters.ParameterName.ToUpper() != "MAXIMUM_CASH_ADDITION" && _pProgramSetupCustomParameters.ParameterName.ToUpper() != "MAXIMUM_CASH_ADDITION_TYPE")
                                    {
                                        MMSEntities.Common.CustomParameter _ClientSetupCustomParameters = new MMSEntities.Common.CustomParameter();
                                        BuildCustomParameterField(_ClientSetupCustomParameters, _pProgramSetupCustomParameters);
                                        result.clientSetup.clientSetupCustomParameters.Add(_ClientSetupCustomParameters);
                                    }
                                    else if (_pProgramSetupCustomParameters.ParameterName.ToUpper() == "MAXIMUM_CASH_ADDITION")
                                    {
                                        // MAXIMUM_CASH_ADDITION moves its value into
                                        // maximumExternalPaymentPercent instead of the list.
                                        // Example: parameters "maximum_cash_addition"=25 and
                                        // "Color"=x yield maximumExternalPaymentPercent "25" and a
                                        // list holding only Color. MAXIMUM_CASH_ADDITION_TYPE
                                        // matches neither branch and is dropped. If the reserved
                                        // name appears twice, the last value wins.
                                        result.clientSetup.maximumExternalPaymentPercent = _pProgramSetupCustomParameters.ParameterValue;
                                    }
                                }
                            }

                            // Each approved payment record is rebuilt as an MMS PaymentRecord,
                            // keeping source order. The list stays null if the source array is
                            // null or empty.
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ApprovedObvifenPayments != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ApprovedObvifenPayments.Length != 0)
                            {
                                // Each record's custom codes and custom parameters are copied into
                                // their own collections before its scalar fields are set.
                                result.clientSetup.approvedObvifenPayments = new Collection<MMSEntities.Billing.PaymentRecord>();
                                foreach (OneFSServices.PaymentRecord _pApprovedObvifenPayments in internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ApprovedObvifenPayments)
                                {
                                    MMSEntities.Billing.PaymentRecord _approvedObvifenPayments = new MMSEntities.Billing.PaymentRecord();
                                    // Payment custom codes are plain name/value pairs and are
                                    // copied field by field. The codes collection stays null when
                                    // the source has none.
                                    if (_pApprovedObvifenPayments.PaymentCustomCodes != null && _pApprovedObvifenPayments.PaymentCustomCodes.Length != 0)
                                    {
                                        _approvedObvifenPayments.paymentCustomCodes = new Collection<MMSEntities.Common.NameValueParameter>();
                                        foreach (OneFSServices.NameValueParameter _pPaymentCodes in _pApprovedObvifenPayments.PaymentCustomCodes)
                                        {
                                            MMSEntities.Common.NameValueParameter _paymentCodes = new MMSEntities.Common.NameValueParameter();
                                            _paymentCodes.parameterName = _pPaymentCodes.ParameterName;
                                            _paymentCodes.parameterValue = _pPaymentCodes.ParameterValue;
                                            _approvedObvifenPayments.paymentCustomCodes.Add(_paymentCodes);
                                        }
                                    }
                                    // Payment custom parameters go through
                                    // BuildCustomParameterField, the same conversion used for
                                    // every other custom-parameter list in this method.
                                    if (_pApprovedObvifenPayments.PaymentCustomParameters != null && _pApprovedObvifenPayments.PaymentCustomParameters.Length != 0)
                                    {
                                        _approvedObvifenPayments.paymentCustomParameters = new Collection<MMSEntities.Common.CustomParameter>();
                                        foreach (OneFSServices.CustomParameter _pPaymentCustomParameters in _pApprovedObvifenPayments.PaymentCustomParameters)
                                        {
                                            MMSEntities.Common.CustomParameter _paymentCustomParameters = new MMSEntities.Common.CustomParameter();
                                            BuildCustomParameterField(_paymentCustomParameters, _pPaymentCustomParameters);
                                            _approvedObvifenPayments.paymentCustomParameters.Add(_paymentCustomParameters);
                                        }
                                    }
                                    // These four scalar payment fields are copied without
                                    // conversion.
                                    _approvedObvifenPayments.paymentCategory = _pApprovedObvifenPayments.PaymentCategory;
                                    _approvedObvifenPayments.paymentDollarAmount = _pApprovedObvifenPayments.PaymentDollarAmount;
                                    _approvedObvifenPayments.paymentPointAmount = _pApprovedObvifenPayments.PaymentPointAmount;
                                    _approvedObvifenPayments.paymentType = _pApprovedObvifenPayments.PaymentType;
                                    result.clientSetup.approvedObvifenPayments.Add(_approvedObvifenPayments);
                                }
                            }

                            // Order item configurations form the deepest tree in the result. Each
                            // configuration can carry fees, with their own billable components and
                            // custom parameters. It can also carry pricing tiers, custom
                            // parameters, billable components and two name/value customization
                            // lists. Every nested collection is created only when its source array
                            // has at least one element.
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.OrderItemConfigurations != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.OrderItemConfigurations.Length != 0)
                            {
                                // Configurations are added in source order, one target per source
                                // entry, with no filtering.
                                result.clientSetup.orderItemConfigurations = new Collection<MMSEntities.Participant.OrderItemConfiguration>();
                                foreach (OneFSServices.OrderItemConfiguration _pOrderItemCategories in internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.OrderItemConfigurations)
                                {
                                    MMSEntities.Participant.OrderItemConfiguration _OrderItemConfigurations = new MMSEntities.Participant.OrderItemConfiguration();

                                    // Fees are rebuilt one by one. Each fee's nested lists are
                                    // filled before its scalar fields are set and before the fee
                                    // is added.
                                    if (_pOrderItemCategories.Fees != null && _pOrderItemCategories.Fees.Length != 0)
                                    {
                                        _OrderItemConfigurations.fees = new Collection<MMSEntities.Billing.Fee>();
                                        foreach (OneFSServices.Fee _pFees in _pOrderItemCategories.Fees)
                                        {
                                            MMSEntities.Billing.Fee _fee = new MMSEntities.Billing.Fee();
                                            // Fee billable components copy name, value, type and
                                            // value type unchanged.
                                            if (_pFees.FeeBillableComponents != null && _pFees.FeeBillableComponents.Length != 0)
                                            {
                                                _fee.feeBillableComponents = new Collection<MMSEntities.Billing.BillableComponent>();
                                                foreach (OneFSServices.BillableComponent _pFeeBillableComponents in _pFees.FeeBillableComponents)
                                                {
                                                    MMSEntities.Billing.BillableComponent _feeBillableComponents = new MMSEntities.Billing.BillableComponent();
                                                    _feeBillableComponents.componentName = _pFeeBillableComponents.ComponentName;
                                                    _feeBillableComponents.componentValue = _pFeeBillableComponents.ComponentValue;
                                                    _feeBillableComponents.componentType = _pFeeBillableComponents.ComponentType;
                                                    _feeBillableComponents.componentValueType = _pFeeBillableComponents.ComponentValueType;
                                                    _fee.feeBillableComponents.Add(_feeBillableComponents);
                                                }
                                            }
                                            // Fee custom parameters are converted through
                                            // BuildCustomParameterField.
                                            if (_pFees.FeeCustomParameters != null && _pFees.FeeCustomParameters.Length != 0)
                                            {
                                                _fee.feeCustomParameters = new Collection<MMSEntities.Common.CustomParameter>();
                                                foreach (OneFSServices.CustomParameter _pFeeCustomParameters in _pFees.FeeCustomParameters)
                                                {
                                                    MMSEntities.Common.CustomParameter _feeCustomParameters = new MMSEntities.Common.CustomParameter();
                                                    BuildCustomParameterField(_feeCustomParameters, _pFeeCustomParameters);
                                                    _fee.feeCustomParameters.Add(_feeCustomParameters);
                                                }
                                            }
                                            // Collection type, sub-type, fee type and item type
                                            // are copied as they are.
                                            _fee.feeCollectionType = _pFees.FeeCollectionType;
                                            _fee.feeSubType = _pFees.FeeSubType;
                                            // Fee totals arrive as text and become nullable
                                            // floats. Text that does not parse under the current
                                            // culture, or null, leaves the amount null rather than
                                            // zero. Example: "10" gives 10, and "" gives null.
                                            _fee.feeTotalDollarAmount = float.TryParse(_pFees.FeeTotalDollarAmount, out float _pFeeTotalDollarAmount) ? (float?)_pFeeTotalDollarAmount : null;
                                            _fee.feeTotalPointAmount = float.TryParse(_pFees.FeeTotalPointAmount, out float _pFeeTotalPointAmount) ? (float?)_pFeeTotalPointAmount : null;
                                            _fee.feeType = _pFees.FeeType;
                                            _fee.obvifenItemType = _pFees.ObvifenItemType;

                                            _OrderItemConfigurations.fees.Add(_fee);
                                        }
                                    }
                                    // Configuration-level custom parameters are converted the same
                                    // way as fee parameters.
                                    if (_pOrderItemCategories.OrderItemConfigurationCustomParameters != null && _pOrderItemCategories.OrderItemConfigurationCustomParameters.Length != 0)
                                    {
                                        _OrderItemConfigurations.orderItemConfigurationCustomParameters = new Collection<MMSEntities.Common.CustomParameter>();
                                        foreach (OneFSServices.CustomParameter _pOrderItemConfigurationCustomParameters in _pOrderItemCategories.OrderItemConfigurationCustomParameters)
                                        {
                                            MMSEntities.Common.CustomParameter _orderItemConfigurationCustomParameters = new MMSEntities.Common.CustomParameter();
                                            BuildCustomParameterField(_orderItemConfigurationCustomParameters, _pOrderItemConfigurationCustomParameters);
                                            _OrderItemConfigurations.orderItemConfigurationCustomParameters.Add(_orderItemConfigurationCustomParameters);
                                        }
                                    }
                                    // Each pricing tier's numeric fields are rebuilt as nullable
                                    // floats. Three text fields are parsed, and four
                                    // already-nullable fields are cast.
                                    if (_pOrderItemCategories.PricingTiers != null && _pOrderItemCategories.PricingTiers.Length != 0)
                                    {
                                        _OrderItemConfigurations.pricingTiers = new Collection<MMSEntities.Pricing.PricingTier>();
                                        foreach (OneFSServices.PricingTier _pPricingTiers in _pOrderItemCategories.PricingTiers)
                                        {
                                            MMSEntities.Pricing.PricingTier _pricingTiers = new MMSEntities.Pricing.PricingTier();
                                            // Conversion rate and tier bounds are parsed from
                                            // text. Example: DollarsTierBegin "0" and
                                            // DollarsTierEnd "100" give 0 and 100, while a missing
                                            // end gives null.
                                            _pricingTiers.dollarsPerPointConversionRate = float.TryParse(_pPricingTiers.DollarsPerPointConversionRate, out float _pTierDollarsPerPointConversionRate) ? (float?)_pTierDollarsPerPointConversionRate : null;
                                            _pricingTiers.dollarsTierBegin = float.TryParse(_pPricingTiers.DollarsTierBegin, out float _pDollarsTierBegin) ? (float?)_pDollarsTierBegin : null;
                                            _pricingTiers.dollarsTierEnd = float.TryParse(_pPricingTiers.DollarsTierEnd, out float _pDollarsTierEnd) ? (float?)_pDollarsTierEnd : null;
                                            // Fixed, minimum, maximum and rounding values are
                                            // already nullable in the source. Null stays null, and
                                            // any present value is cast to float.
                                            _pricingTiers.fixedPoints = _pPricingTiers.FixedPoints == null ? null : (float?)_pPricingTiers.FixedPoints.Value;
                                            _pricingTiers.minimumPoints = _pPricingTiers.MinimumPoints == null ? null : (float?)_pPricingTiers.MinimumPoints.Value;
                                            _pricingTiers.maximumPoints = _pPricingTiers.MaximumPoints == null ? null : (float?)_pPricingTiers.MaximumPoints.Value;
                                            _pricingTiers.pointsRoundingFactor = _pPricingTiers.PointsRoundingFactor == null ? null : (float?)_pPricingTiers.PointsRoundingFactor.Value;
                                            _pricingTiers.tierType = _pPricingTiers.TierType;
                                            _OrderItemConfigurations.pricingTiers.Add(_pricingTiers);
                                        }
                                    }
                                    // Category custom parameters get their own list, separate from
                                    // the configuration-level parameters above.
                                    if (_pOrderItemCategories.CategoryCustomParameters != null && _pOrderItemCategories.CategoryCustomParameters.Length != 0)
                                    {
                                        _OrderItemConfigurations.categoryCustomParameters = new Collection<MMSEntities.Common.CustomParameter>();
                                        foreach (OneFSServices.CustomParameter _pCategoryCustomParameters in _pOrderItemCategories.CategoryCustomParameters)
                                        {
                                            MMSEntities.Common.CustomParameter _categoryCustomParameters = new MMSEntities.Common.CustomParameter();
                                            BuildCustomParameterField(_categoryCustomParameters, _pCategoryCustomParameters);
                                            _OrderItemConfigurations.categoryCustomParameters.Add(_categoryCustomParameters);
                                        }
                                    }
                                    // Configuration-level billable components copy the same four
                                    // fields as fee billable components.
                                    if (_pOrderItemCategories.BillableComponents != null && _pOrderItemCategories.BillableComponents.Length != 0)
                                    {
                                        _OrderItemConfigurations.billableComponents = new Collection<MMSEntities.Billing.BillableComponent>();
                                        foreach (OneFSServices.BillableComponent _pBillableComponents in _pOrderItemCategories.BillableComponents)
                                        {
                                            MMSEntities.Billing.BillableComponent _billableComponents = new MMSEntities.Billing.BillableComponent();
                                            _billableComponents.componentName = _pBillableComponents.ComponentName;
                                            _billableComponents.componentValue = _pBillableComponents.ComponentValue;
                                            _billableComponents.componentType = _pBillableComponents.ComponentType;
                                            _billableComponents.componentValueType = _pBillableComponents.ComponentValueType;
                                            _OrderItemConfigurations.billableComponents.Add(_billableComponents);
                                        }
                                    }
                                    // Order customizations and the order item customizations below
                                    // are both plain name/value lists copied pair by pair.
                                    if (_pOrderItemCategories.OrderCustomizations != null && _pOrderItemCategories.OrderCustomizations.Length != 0)
                                    {
                                        _OrderItemConfigurations.orderCustomizations = new Collection<MMSEntities.Common.NameValueParameter>();
                                        foreach (OneFSServices.NameValueParameter _pOrderCustomizations in _pOrderItemCategories.OrderCustomizations)
                                        {
                                            MMSEntities.Common.NameValueParameter _orderCustomizations = new MMSEntities.Common.NameValueParameter();
                                            _orderCustomizations.parameterName = _pOrderCustomizations.ParameterName;
                                            _orderCustomizations.parameterValue = _pOrderCustomizations.ParameterValue;
                                            _OrderItemConfigurations.orderCustomizations.Add(_orderCustomizations);
                                        }
                                    }
                                    if (_pOrderItemCategories.OrderItemCustomizations != null && _pOrderItemCategories.OrderItemCustomizations.Length != 0)
                                    {
                                        _OrderItemConfigurations.orderItemCustomizations = new Collection<MMSEntities.Common.NameValueParameter>();
                                        foreach (OneFSServices.NameValueParameter _pOrderItemCustomizations in _pOrderItemCategories.OrderItemCustomizations)
                                        {
                                            MMSEntities.Common.NameValueParameter _orderItemCustomizations = new MMSEntities.Common.NameValueParameter();
                                            _orderItemCustomizations.parameterName = _pOrderItemCustomizations.ParameterName;
                                            _orderItemCustomizations.parameterValue = _pOrderItemCustomizations.ParameterValue;
                                            _OrderItemConfigurations.orderItemCustomizations.Add(_orderItemCustomizations);
                                        }
                                    }
                                    // Scalar configuration fields are set after all nested lists.
                                    // The conversion rate is parsed from text, and the two payment
                                    // percents are copied as text.
                                    _OrderItemConfigurations.orderItemConfigurationType = _pOrderItemCategories.OrderItemConfigurationType;
                                    _OrderItemConfigurations.obvifenItemType = _pOrderItemCategories.ObvifenItemType;
                                    // This parsed rate belongs to the individual order item
                                    // configuration and is separate from the client-level rate set
                                    // earlier.
                                    _OrderItemConfigurations.dollarsPerPointConversionRate = float.TryParse(_pOrderItemCategories.DollarsPerPointConversionRate, out float _pOrderItemsDollarsPerPointConversionRate) ? (float?)_pOrderItemsDollarsPerPointConversionRate : null;
                                    _OrderItemConfigurations.minimumExternalPaymentPercent = _pOrderItemCategories.MinimumExternalPaymentPercent;
                                    _OrderItemConfigurations.maximumExternalPaymentPercent = _pOrderItemCategories.MaximumExternalPaymentPercent;
                                    result.clientSetup.orderItemConfigurations.Add(_OrderItemConfigurations);
                                }
                            }
                        }

                        result.participantSetup = new MMSEntities.Participant.ParticipantInfoParticipantSetup();
                        result.participantSetup.participantSetupCustomParameters = new Collection<MMSEntities.Common.CustomParameter>();
                        // Without a source ParticipantSetup, the setup object keeps only its empty
                        // custom-parameter list and whatever later steps add.
                        if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup != null)
                        {
                            // Nullable flags such as AllowRedemption are carried as bool?, so an
                            // unset flag stays null instead of becoming false.
                            result.participantSetup.allowRedemption = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AllowRedemption == null ? null : (bool?)internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AllowRedemption;
                            // These three fields are exposed as text. A null source value becomes
                            // an empty string; otherwise the value's own ToString output is used.
                            result.participantSetup.anonymousParticipant = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AnonymousParticipant == null ? string.Empty : internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AnonymousParticipant.ToString();
                            result.participantSetup.customerServiceSurrogate = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CustomerServiceSurrogate == null ? string.Empty : internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CustomerServiceSurrogate.ToString();
                            // Surrogate identifier and type are copied without conversion.
                            result.participantSetup.customerServiceSurrogateID = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CustomerServiceSurrogateID;
                            result.participantSetup.customerServiceSurrogateType = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CustomerServiceSurrogateType;
                            result.participantSetup.collectUpdateDemographics = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CollectUpdateDemographics == null ? string.Empty : internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CollectUpdateDemographics.ToString();
                            // The address and email required/editable flags are all kept nullable
                            // in the same way as AllowRedemption.
                            result.participantSetup.addressRequired = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AddressRequired == null ? null : (bool?)internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AddressRequired;
                            result.participantSetup.addressEditable = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AddressEditable == null ? null : (bool?)internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AddressEditable;
                            result.participantSetup.emailRequired = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.EmailRequired == null ? null : (bool?)internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.EmailRequired;
                            result.participantSetup.emailEditable = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.EmailEditable == null ? null : (bool?)internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.EmailEditable;
                            // The redirector URL is copied as is. Redirector locations are mapped
                            // separately below.
                            result.participantSetup.redirectorURL = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.RedirectorURL;
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters.Length != 0)
                            {
                                // Each parameter is converted individually, keeping source order.
                                foreach (OneFSServices.CustomParameter _pProgramSetupCustomParameters in internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters)
                                {
                                    MMSEntities.Common.CustomParameter _participantSetupCustomParameters = new MMSEntities.Common.CustomParameter();
                                    BuildCustomParameterField(_participantSetupCustomParameters, _pProgramSetupCustomParameters);
                                    result.participantSetup.participantSetupCustomParameters.Add(_participantSetupCustomParameters);
                                }
                            }

                            // Redirector locations are rebuilt one per source entry, including
                            // their own custom parameters. The list stays null when there are
                            // none.
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.RedirectorLocations != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.RedirectorLocations.Length != 0)
                            {
                                result.participantSetup.redirectorLocations = new Collection<MMSEntities.Common.RedirectorLocation>();
                                foreach (OneFSServices.RedirectorLocation _pRedirectorLocations in internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.RedirectorLocations)
                                {
                                    MMSEntities.Common.RedirectorLocation _redirectorLocations = new MMSEntities.Common.RedirectorLocation();
                                    _redirectorLocations.destinationDescription = _pRedirectorLocations.DestinationDescription;
                                    _redirectorLocations.destinationKey = _pRedirectorLocations.DestinationKey;
                                    _redirectorLocations.destinationLocationDescription = _pRedirectorLocations.DestinationLocationDescription;
                                    _redirectorLocations.destinationLocationKey = _pRedirectorLocations.DestinationLocationKey;
                                    // Home, login and return markers stay nullable, so an
                                    // unspecified marker differs from an explicit false.
                                    _redirectorLocations.homeLocation = _pRedirectorLocations.HomeLocation == null ? null : (bool?)_pRedirectorLocations.HomeLocation.Value;
                                    _redirectorLocations.loginLocation = _pRedirectorLocations.LoginLocation == null ? null : (bool?)_pRedirectorLocations.LoginLocation.Value;
                                    _redirectorLocations.returnLocation = _pRedirectorLocations.ReturnLocation == null ? null : (bool?)_pRedirectorLocations.ReturnLocation.Value;
                                    _redirectorLocations.directLinkURL = _pRedirectorLocations.DirectLinkURL;
                                    _redirectorLocations.destinationOverrideURL = _pRedirectorLocations.DestinationOverrideURL;
                                    // Destination custom parameters are attached to their own
                                    // location, not to the setup-level list.
                                    if (_pRedirectorLocations.DestinationCustomParameters != null && _pRedirectorLocations.DestinationCustomParameters.Length != 0)
                                    {
                                        _redirectorLocations.destinationCustomParameters = new Collection<MMSEntities.Common.CustomParameter>();
                                        foreach (OneFSServices.CustomParameter _pDestinationCustomParameters in _pRedirectorLocations.DestinationCustomParameters)
                                        {
                                            MMSEntities.Common.CustomParameter _destinationCustomParameters = new MMSEntities.Common.CustomParameter();
                                            BuildCustomParameterField(_destinationCustomParameters, _pDestinationCustomParameters);
                                            _redirectorLocations.destinationCustomParameters.Add(_destinationCustomParameters);
                                        }
                                    }
                                    // Each location is added only after its custom parameters are
                                    // filled in.
                                    result.participantSetup.redirectorLocations.Add(_redirectorLocations);
                                }
                            }
                        }

                        // Only the first point balance entry is read here. It supplies the payment
                        // type and its description on the participant setup.
                        if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances.Length != 0)
                        {
                            result.participantSetup.paymentType = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].PaymentType;
                            result.participantSetup.paymentTypeDescription = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].PaymentTypeDescription;
                        }

                        // Demographics feed two places: identification details nested under
                        // participantSetup, and extra custom parameters appended to the setup
                        // list.
                        if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics != null)
                        {
                            // participantSetup.participantIdentification is created only when
                            // ParticipantIdentification exists. The unique participant token is
                            // copied even if the identifier below is missing.
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification != null)
                            {
                                result.participantSetup.participantIdentification = new MMSEntities.Participant.ParticipantInfoParticipantIdentification();
                                result.participantSetup.participantIdentification.uniqueParticipantToken = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantToken;
                                // Participant ID, sub-client and product come from nested
                                // identifier objects. Each level is checked for null before it is
                                // read, so missing parts leave those fields unset.
                                if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier != null)
                                {
                                    result.participantSetup.participantIdentification.participantID = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantID;
                                    // Sub-client and product are read only when the client
                                    // identifier exists.
                                    if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier != null)
                                    {
                                        result.participantSetup.participantIdentification.subClient = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient;
                                        result.participantSetup.participantIdentification.product = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.Product;
                                    }
                                }
                            }

                            // Demographic custom parameters are appended after any setup custom
                            // parameters in the same list. Example: two setup parameters and one
                            // demographic parameter give a three-entry list in that order.
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantDemographicsCustomParameters != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantDemographicsCustomParameters.Length != 0)
                            {
                                // These demographic parameters are converted with the same
                                // BuildCustomParameterField call used for setup parameters.
                                foreach (OneFSServices.CustomParameter _pProgramSetupCustomParameters in internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantDemographicsCustomParameters)
                                {
                                    MMSEntities.Common.CustomParameter _participantSetupCustomParameters = new MMSEntities.Common.CustomParameter();
                                    BuildCustomParameterField(_participantSetupCustomParameters, _pProgramSetupCustomParameters);
                                    result.participantSetup.participantSetupCustomParameters.Add(_participantSetupCustomParameters);
                                }
                            }
                        }

                        // This fills the top-level result.participantIdentification, which is
                        // separate from the participantSetup.participantIdentification built
                        // above. It needs both ParticipantDemographics and
                        // ParticipantIdentification.
                        if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification != null)
                        {
                            // With an identifier present, the identification object is created
                            // here and gets account and participant IDs.
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier != null)
                            {
                                result.participantIdentification = new MMSEntities.Participant.ParticipantIdentification();
                                result.participantIdentification.accountIdentifier = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.AccountID;
                                result.participantIdentification.participantIdentifier = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantID;
                            }
                            // Personal information can arrive without an identifier, so the
                            // identification object may be created here first. It stays null only
                            // when both identifier and information are missing.
                            if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation != null)
                            {
                                if (result.participantIdentification == null)
                                    result.participantIdentification = new MMSEntities.Participant.ParticipantIdentification();
                                // A new contact-information tree is built, and the first name,
                                // middle initial and last name are copied into its contact name.
                                result.participantIdentification.participantInformation = new MMSEntities.Participant.ParticipantInformation();
                                ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation = new MMSEntities.Participant.ParticipantDemographics();
                                ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.contactName = new MMSEntities.Participant.ContactName();
                                ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.contactName.firstName = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.FirstName;
                                ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.contactName.middleInitial = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.MiddleInitial;
                                ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.contactName.lastName = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.LastName;

                                // The email address and phone list are set only when
                                // ContactInformation exists. In that case the phone list is
                                // created even if it ends up empty.
                                if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation != null)
                                {
                                    ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.emailAddress = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.EmailAddress;
                                    
                                    ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.contactNumbers = new Collection<MMSEntities.Participant.ContactNumber>();
                                    // Phone fields that are null, empty or whitespace are skipped.
                                    // The day number is stored as PhoneHome.
                                    if (!string.IsNullOrWhiteSpace(internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberDay))
                                    {
                                        ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.contactNumbers.Add(new MMSEntities.Participant.ContactNumber { phoneType = MMSEntities.Participant.PhoneType.PhoneHome, phoneNumber = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberDay });
                                    }
                                    // The night number is stored as PhoneWork. Example: day "1234"
                                    // and night "  " yield one entry, PhoneHome "1234".
                                    if (!string.IsNullOrWhiteSpace(internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberNight))
                                    {
                                        ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.contactNumbers.Add(new MMSEntities.Participant.ContactNumber { phoneType = MMSEntities.Participant.PhoneType.PhoneWork, phoneNumber = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberNight });
                                    }
                                    // The fax number is stored as PhoneFax. Entries are always
                                    // added in day, night, fax order.
                                    if (!string.IsNullOrWhiteSpace(internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberFax))
                                    {
                                        ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.contactNumbers.Add(new MMSEntities.Participant.ContactNumber { phoneType = MMSEntities.Participant.PhoneType.PhoneFax, phoneNumber = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.ContactInformation.PhoneNumberFax });
                                    }
                                }
                                // Addresses are copied one per source entry in order. The address
                                // list stays null when the source has none.
                                if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.Addresses != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.Addresses.Length != 0)
                                {
                                    ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.addresses = new Collection<MMSEntities.Participant.Address>();
                                    foreach (OneFSServices.IndividualAddress _pIndividualAddresses in internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.ParticipantInformation.Addresses)
                                    {
                                        MMSEntities.Participant.Address _individualAddresses = new MMSEntities.Participant.Address();
                                        // Every address field is copied as text without validation
                                        // or trimming.
                                        _individualAddresses.addressLine1 = _pIndividualAddresses.AddressLine1;
                                        _individualAddresses.addressLine2 = _pIndividualAddresses.AddressLine2;
                                        // The source AddressNickname maps to addressNickName, and
                                        // CompanyName maps to companyName.
                                        _individualAddresses.addressNickName = _pIndividualAddresses.AddressNickname;
                                        _individualAddresses.addressType = _pIndividualAddresses.AddressType;
                                        _individualAddresses.city = _pIndividualAddresses.City;
                                        _individualAddresses.countryCode = _pIndividualAddresses.CountryCode;
                                        _individualAddresses.companyName = _pIndividualAddresses.CompanyName;
                                        _individualAddresses.postalCode = _pIndividualAddresses.PostalCode;
                                        _individualAddresses.stateProvince = _pIndividualAddresses.StateProvince;
                                        ((MMSEntities.Participant.IndividualInformation)result.participantIdentification.participantInformation).contactInformation.addresses.Add(_individualAddresses);
                                    }
                                }
                            }
                        }
                        // As with the payment type above, only the first point balance entry is
                        // used. Any further balances are ignored.
                        if (internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances != null && internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances.Length != 0)
                        {
                            result.pointBalance = new MMSEntities.PointsBank.ParticipantPointBalance();
                            // The conversion rate arrives as text and is parsed under the current
                            // culture. A missing or unparseable value leaves pointConversionRate
                            // null.
                            result.pointBalance.pointConversionRate = float.TryParse(internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].DollarsPerPointConversionRate, out float _pPointsPerDollarRate) ? (float?)_pPointsPerDollarRate : null;
                            // The point balance value is copied without conversion.
                            result.pointBalance.pointBalance = internalResult.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].PointBalance;
                        }
                    }
                }
                // A new status object is created on every path that reaches this line. It replaces
                // any status the helper's Response carried, including non-timeout error statuses
                // that skipped the early return.
                result.status = new MMSEntities.Core.ServiceStatus();
                // BuildResponseStatusField derives the status from the raw service response,
                // whether or not any data was mapped above.
                BuildResponseStatusField(result.status, internalResult);
            }
            catch
            {
                // Any exception from the service call or the mapping is rethrown unchanged, with
                // its original stack trace, to the caller.
                throw;
            }
            // The result is normally the helper's Response object, now filled in and given a fresh
            // status.
            return result;
		}
    }
}
