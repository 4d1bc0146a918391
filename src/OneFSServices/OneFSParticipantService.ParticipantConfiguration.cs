/*
 * Turns a participant-configuration request into a ParticipantConfigurationSearchResult by calling
 * the 1FS service and copying the first returned configuration into the MMS entity types. Before
 * the call, the method resets a result held by GetParticipantConfigurationHelper. After the call,
 * a subsystem or timeout status found there ends the method early and returns that result.
 * Otherwise the mapping writes into that same shared result object, covering client setup,
 * participant setup with redirector locations, the first point balance and demographic
 * identification. Numeric strings become nullable floats, custom parameters go through
 * BuildCustomParameterField, and a status built from the 1FS response is attached last.
 */
using Obvifen.MMS.Entities.Core;
using MarsFramework;
using MarsFramework.Interfaces;
using OneFSServices.Utilities;
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using Obvifen.MMS.Entities;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.Billing;
using Obvifen.MMS.Entities.Pricing;
using Obvifen.MMS.Entities.Common;


namespace OneFSServices
{
    /// <summary>
    /// This class is IParticipantImpl implementation of 1FS Participant Service
    /// </summary>
    public partial class OneFSParticipantService : MarshalByRefObject, IParticipantImpl
    {
        /// <summary>
        /// Gets its result in three stages: call the 1FS service, stop early on an error status
        /// left in the helper's result, then map the first configuration of a successful response
        /// and attach a status. Mapping is skipped when the response reports no success, has no
        /// configuration responses, or its first entry lacks a ParticipantConfiguration. The status
        /// is still built in those cases, so the caller always gets a result with a status unless
        /// an exception escapes.
        /// </summary>
        private ParticipantConfigurationSearchResult ProcessParticipantConfigurationRequest(OE1FSTokenService.ParticipantConfigurationsRequest oneFSRequest)
        {
            // Both start null and are replaced inside the try block before any read, so neither is
            // used while still null.
            OE1FSTokenService.ParticipantConfigurationsResponse oneFSResponse = null;
            ParticipantConfigurationSearchResult configurationResult = null;

            try
            {
                // This fresh result is only kept when the helper's Response is null after the
                // call; otherwise the helper's result replaces it below.
                configurationResult = new ParticipantConfigurationSearchResult();
                // This placeholder is overwritten by the service call's return value right away,
                // so the response mapped later is always the one the call returns.
                oneFSResponse = new OE1FSTokenService.ParticipantConfigurationsResponse();

                // Resetting the shared result before the call means any status read from it
                // afterwards was set during this call and was not left over from an earlier
                // request.
                GetParticipantConfigurationHelper.Response = new ParticipantConfigurationSearchResult();
                // Invoke 1FS service with populated request object
                oneFSResponse = InvokeOneFSserviceForParticipantConfigurations(oneFSRequest);

                // Both null checks guard the status read; with no status present, the early-return
                // test is skipped and mapping goes ahead.
                if (GetParticipantConfigurationHelper.Response != null && GetParticipantConfigurationHelper.Response.status != null)
                {
                    // The code is compared with the codes GetStatusCodeFromErrorMessage yields for
                    // the subsystem-exception and timeout error fields; any other code, including
                    // one for success, falls through to mapping.
                    long statusCode = GetParticipantConfigurationHelper.Response.status.StatusCode;
                    // Return if error occurred
                    if (statusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION) || statusCode == GetStatusCodeFromErrorMessage(ErrorFields.TIMEOUT))
                    {
                        // On a subsystem or timeout status, the helper's result, which carries only
                        // that status, is handed back, and the fresh response is not mapped.
                        return GetParticipantConfigurationHelper.Response;  
                    }
                }

                // If the call left the helper's Response null, the fresh result made at the start
                // of the try block is filled and returned instead.
                if (GetParticipantConfigurationHelper.Response != null)
                {
                    // From here on, configurationResult is the same object the helper holds, not a copy.
                    // Every field set below overwrites the stored result in place, and fields the
                    // new response leaves out keep their earlier values.
                    configurationResult = GetParticipantConfigurationHelper.Response;
                }

                //Map Response
                if (oneFSResponse.Success && oneFSResponse.ParticipantConfigurationResponses != null && oneFSResponse.ParticipantConfigurationResponses.Length > 0 && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration != null)
                {
                    // Only the first entry of ParticipantConfigurationResponses is mapped, and any
                    // further entries are ignored. A null origination date becomes an empty
                    // string, so a mapped result never carries null in this field.
                    configurationResult.configurationOriginationDate = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ConfigurationOriginationDate == null) ? string.Empty : oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ConfigurationOriginationDate;

                    // When the 1FS configuration has no ClientSetup, this block is skipped and
                    // whatever clientSetup the shared result already holds stays as it is.
                    if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup != null)
                    {
                        // A new ClientSetup replaces any earlier one, so list fields that are not
                        // filled below keep the new object's defaults rather than earlier values.
                        configurationResult.clientSetup = new Obvifen.MMS.Entities.Participant.ClientSetup();

                        // The business model, logo URL, setup type and invoice filter are copied
                        // as given, null included.
                        configurationResult.clientSetup.businessModel = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.BusinessModel;
                        configurationResult.clientSetup.clientLogoURL = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientLogoURL;
                        configurationResult.clientSetup.clientSetupType = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientSetupType;
                        configurationResult.clientSetup.clientInvoiceFilter = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientInvoiceFilter;
                        // float.TryParse reads the string using the current culture's number
                        // format. A null, empty or unparseable value gives null instead of
                        // throwing. For example, with a period as the decimal separator, "0.005"
                        // becomes 0.005f while "n/a" becomes null.
                        configurationResult.clientSetup.dollarsPerPointConversionRate = (float.TryParse(oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.DollarsPerPointConversionRate, out float dollarsPerPointRate) ?  (float?)dollarsPerPointRate : null);
                        // The minimum percent is copied as a string with no parsing, unlike the
                        // conversion rate above.
                        configurationResult.clientSetup.minimumExternalPaymentPercent = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.MinimumExternalPaymentPercent;
                        // Set to "0.0" before the custom parameters are read, so it stays "0.0"
                        // unless a MAXIMUM_CASH_ADDITION parameter appears. Moving this line after
                        // the loop would overwrite that parameter's value.
                        configurationResult.clientSetup.maximumExternalPaymentPercent = "0.0";
                        configurationResult.clientSetup.externalPaymentForShippingSurchargeType = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ExternalPaymentForShippingSurchargeType;
                        configurationResult.clientSetup.externalPaymentForFeesType = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ExternalPaymentForFeesType;
                        configurationResult.clientSetup.feesRefundType = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.FeesRefundType;
                        // An absent value stays null instead of becoming false, so a missing flag
                        // can still be told apart from an explicit false.
                        configurationResult.clientSetup.obvifenRegistersTaxes = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ObvifenRegistersTaxes.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ObvifenRegistersTaxes.Value : (bool?)null);
                        configurationResult.clientSetup.programSegment = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ProgramSegment;
                        // Program segment and project number are copied straight from the 1FS
                        // client setup.
                        configurationResult.clientSetup.projectNumber= oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ProjectNumber;

                        // A null or empty array leaves clientSetupCustomParameters at the new
                        // ClientSetup's default. A non-empty array whose entries are all filtered
                        // out still yields an empty collection.
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientSetupCustomParameters != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientSetupCustomParameters.Length > 0)
                        {
                            configurationResult.clientSetup.clientSetupCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
                            
                            foreach (OneFSServices.CustomParameter item in oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ClientSetupCustomParameters)
                            {
                                // Names are compared after ToUpper, so case does not matter, and
                                // every name must be non-null. The two cash-addition names are
                                // kept out of the generic list: MAXIMUM_CASH_ADDITION feeds
                                // maximumExternalPaymentPercent, and MAXIMUM_CASH_ADDITION_TYPE is
                                // dropped. For example, names "color" and "Maximum_Cash_Addition"
                                // give one list entry and set the percent from the second entry's
                                // value.
                                if (item.ParameterName.ToUpper() != "MAXIMUM_CASH_ADDITION" && item.ParameterName.ToUpper() != "MAXIMUM_CASH_ADDITION_TYPE")
                                {
                                    Obvifen.MMS.Entities.Common.CustomParameter customParameter = new Obvifen.MMS.Entities.Common.CustomParameter();

                                    // BuildCustomParameterField copies the 1FS parameter into the
                                    // new MMS parameter. Every custom parameter list in this
                                    // method uses this same helper, so a change there affects them
                                    // all.
                                    BuildCustomParameterField(customParameter, item);

                                    configurationResult.clientSetup.clientSetupCustomParameters.Add(customParameter);
                                }
                                else if (item.ParameterName.ToUpper() == "MAXIMUM_CASH_ADDITION")
                                {
                                    // If this name appears more than once, the last value wins.
                                    // The value is stored as the raw string, with no parsing or
                                    // range check.
                                    configurationResult.clientSetup.maximumExternalPaymentPercent = item.ParameterValue;
                                }
                            }
                        }

                        // Approved payments are mapped one MMS record per 1FS record, in the same
                        // order.
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ApprovedObvifenPayments != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ApprovedObvifenPayments.Length > 0)
                        {
                            configurationResult.clientSetup.approvedObvifenPayments = new Collection<Obvifen.MMS.Entities.Billing.PaymentRecord>();

                            foreach (OneFSServices.PaymentRecord item in oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.ApprovedObvifenPayments)
                            {
                                Obvifen.MMS.Entities.Billing.PaymentRecord paymentRecord = new Obvifen.MMS.Entities.Billing.PaymentRecord();
                                // Custom codes and custom parameters are each built only when
                                // their array has entries; otherwise the record keeps its defaults
                                // for that field.
                                if (item.PaymentCustomCodes != null && item.PaymentCustomCodes.Length > 0)
                                {
                                    // Each code becomes a new name/value pair holding the same
                                    // name and value strings.
                                    paymentRecord.paymentCustomCodes = new Collection<Obvifen.MMS.Entities.Common.NameValueParameter>();

                                    foreach (OneFSServices.NameValueParameter nameValueParameter in item.PaymentCustomCodes)
                                    {
                                        Obvifen.MMS.Entities.Common.NameValueParameter nameValueParameter1 = new Obvifen.MMS.Entities.Common.NameValueParameter();
                                        nameValueParameter1.parameterName = nameValueParameter.ParameterName;
                                        nameValueParameter1.parameterValue = nameValueParameter.ParameterValue;
                                        paymentRecord.paymentCustomCodes.Add(nameValueParameter1);
                                    }
                                }
                                // Payment custom parameters use BuildCustomParameterField, like
                                // the client-level list.
                                if (item.PaymentCustomParameters != null && item.PaymentCustomParameters.Length > 0)
                                {
                                    paymentRecord.paymentCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
                                    foreach (OneFSServices.CustomParameter customParameter in item.PaymentCustomParameters)
                                    {
                                        Obvifen.MMS.Entities.Common.CustomParameter customParameter1 = new Obvifen.MMS.Entities.Common.CustomParameter();
                                        BuildCustomParameterField(customParameter1, customParameter);

                                        paymentRecord.paymentCustomParameters.Add(customParameter1);
                                    }
                                }
                                // Category, amounts and type are assigned directly, with no
                                // TryParse step, unlike the fee totals further down.
                                paymentRecord.paymentCategory = item.PaymentCategory;
                                paymentRecord.paymentDollarAmount = item.PaymentDollarAmount;
                                paymentRecord.paymentPointAmount = item.PaymentPointAmount;
                                paymentRecord.paymentType = item.PaymentType;
                                configurationResult.clientSetup.approvedObvifenPayments.Add(paymentRecord);
                            }
                        }

                        // Each 1FS order item configuration becomes one MMS
                        // OrderItemConfiguration. It carries fees, custom parameters, pricing
                        // tiers, category parameters, billable components and two customization
                        // lists, and keeps the source order.
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.OrderItemConfigurations != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.OrderItemConfigurations.Length > 0)
                        {
                            configurationResult.clientSetup.orderItemConfigurations = new Collection<Obvifen.MMS.Entities.Participant.OrderItemConfiguration>();

                            foreach (OneFSServices.OrderItemConfiguration orderItemConfiguration in oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ClientSetup.OrderItemConfigurations)
                            {
                                Obvifen.MMS.Entities.Participant.OrderItemConfiguration orderItemConfiguration1 = new Obvifen.MMS.Entities.Participant.OrderItemConfiguration();

                                // Fees nest their own billable components and custom parameters,
                                // so each fee is fully built before it is added.
                                if (orderItemConfiguration.Fees != null && orderItemConfiguration.Fees.Length > 0)
                                {
                                    orderItemConfiguration1.fees = new Collection<Obvifen.MMS.Entities.Billing.Fee>();

                                    foreach (OneFSServices.Fee oneFSFee in orderItemConfiguration.Fees)
                                    {
                                        Obvifen.MMS.Entities.Billing.Fee fee = new Obvifen.MMS.Entities.Billing.Fee();

                                        if (oneFSFee.FeeBillableComponents != null && oneFSFee.FeeBillableComponents.Length > 0)
                                        {
                                            fee.feeBillableComponents = new Collection<Obvifen.MMS.Entities.Billing.BillableComponent>();

                                            // Fee-level billable components copy four fields.
                                            // Item-level components further down copy the same
                                            // four fields.
                                            foreach (OneFSServices.BillableComponent item in oneFSFee.FeeBillableComponents)
                                            {
                                                Obvifen.MMS.Entities.Billing.BillableComponent billableComponent = new Obvifen.MMS.Entities.Billing.BillableComponent();
                                                billableComponent.componentName = item.ComponentName;
                                                billableComponent.componentValue = item.ComponentValue;
                                                billableComponent.componentType = item.ComponentType;
                                                billableComponent.componentValueType = item.ComponentValueType;

                                                fee.feeBillableComponents.Add(billableComponent);
                                            }
                                        }


                                        // Fee custom parameters are only collected when present,
                                        // so the field keeps the new Fee's default otherwise.
                                        if (oneFSFee.FeeCustomParameters != null && oneFSFee.FeeCustomParameters.Length > 0)
                                        {
                                            fee.feeCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();

                                            foreach (OneFSServices.CustomParameter item in oneFSFee.FeeCustomParameters)
                                            {
                                                Obvifen.MMS.Entities.Common.CustomParameter customParameter = new Obvifen.MMS.Entities.Common.CustomParameter();

                                                BuildCustomParameterField(customParameter, item);

                                                fee.feeCustomParameters.Add(customParameter);
                                            }
                                        }
                                        // Collection type, subtype, fee type and item type are
                                        // copied as given.
                                        fee.feeCollectionType = oneFSFee.FeeCollectionType;
                                        fee.feeSubType = oneFSFee.FeeSubType;
                                        // Fee totals arrive as strings and follow the same
                                        // TryParse rule as the conversion rates. For example,
                                        // "12.50" becomes 12.5f, and a missing or unparseable
                                        // total becomes null rather than zero.
                                        fee.feeTotalDollarAmount = (float.TryParse(oneFSFee.FeeTotalDollarAmount, out float feeTotalDollarAmount) ? (float?)feeTotalDollarAmount : null);
                                        fee.feeTotalPointAmount = (float.TryParse(oneFSFee.FeeTotalPointAmount, out float feeTotalpointamount) ? (float?)feeTotalpointamount : null);
                                        fee.feeType = oneFSFee.FeeType;
                                        fee.obvifenItemType = oneFSFee.ObvifenItemType;

                                        orderItemConfiguration1.fees.Add(fee);
                                    }
                                }

                                // Item-level custom parameters go into their own list, separate
                                // from the category parameters below.
                                if (orderItemConfiguration.OrderItemConfigurationCustomParameters != null && orderItemConfiguration.OrderItemConfigurationCustomParameters.Length > 0)
                                {
                                    orderItemConfiguration1.orderItemConfigurationCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();

                                    foreach (OneFSServices.CustomParameter item in orderItemConfiguration.OrderItemConfigurationCustomParameters)
                                    {
                                        Obvifen.MMS.Entities.Common.CustomParameter customParameter = new Obvifen.MMS.Entities.Common.CustomParameter();

                                        BuildCustomParameterField(customParameter, item);

                                        orderItemConfiguration1.orderItemConfigurationCustomParameters.Add(customParameter);
                                    }
                                }

                                // Pricing tiers keep their 1FS order, and each tier is built
                                // independently of the others.
                                if (orderItemConfiguration.PricingTiers != null && orderItemConfiguration.PricingTiers.Length > 0)
                                {
                                    orderItemConfiguration1.pricingTiers = new Collection<Obvifen.MMS.Entities.Pricing.PricingTier>();

                                    foreach (OneFSServices.PricingTier item in orderItemConfiguration.PricingTiers)
                                    {
                                        Obvifen.MMS.Entities.Pricing.PricingTier pricingTier = new Obvifen.MMS.Entities.Pricing.PricingTier();

                                        // The three string fields of a tier are parsed with
                                        // TryParse and become null when they cannot be parsed. For
                                        // a tier with DollarsTierBegin "0" and DollarsTierEnd
                                        // "100", the range becomes 0f to 100f.
                                        pricingTier.dollarsPerPointConversionRate = (float.TryParse(item.DollarsPerPointConversionRate, out float dollarsperpointconversionrate) ? (float?)dollarsperpointconversionrate : null);
                                        pricingTier.dollarsTierBegin = (float.TryParse(item.DollarsTierBegin, out float dollarstierbegin) ? (float?)dollarstierbegin : null);
                                        pricingTier.dollarsTierEnd = (float.TryParse(item.DollarsTierEnd, out float dollarstierend) ? (float?)dollarstierend : null);
                                        // The point fields are nullable in the 1FS type. A present
                                        // value is cast to float, and an absent one stays null.
                                        pricingTier.fixedPoints = (item.FixedPoints.HasValue ? (float)item.FixedPoints.Value : (float?)null);
                                        pricingTier.minimumPoints = (item.MinimumPoints.HasValue ? (float)item.MinimumPoints.Value : (float?)null);
                                        pricingTier.maximumPoints = (item.MaximumPoints.HasValue ? (float)item.MaximumPoints.Value : (float?)null);
                                        pricingTier.pointsRoundingFactor = (item.PointsRoundingFactor.HasValue ? (float)item.PointsRoundingFactor.Value : (float?)null);
                                        pricingTier.tierType = item.TierType;

                                        orderItemConfiguration1.pricingTiers.Add(pricingTier);
                                    }
                                }

                                // Category custom parameters are converted the same way as the
                                // other custom parameter lists.
                                if (orderItemConfiguration.CategoryCustomParameters != null && orderItemConfiguration.CategoryCustomParameters.Length > 0)
                                {
                                    orderItemConfiguration1.categoryCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();
                                    foreach (OneFSServices.CustomParameter item in orderItemConfiguration.CategoryCustomParameters)
                                    {
                                        Obvifen.MMS.Entities.Common.CustomParameter customParameter = new Obvifen.MMS.Entities.Common.CustomParameter();

                                        BuildCustomParameterField(customParameter, item);

                                        orderItemConfiguration1.categoryCustomParameters.Add(customParameter);
                                    }
                                }

                                // Item-level billable components are copied with the same four
                                // fields as the fee-level ones.
                                if (orderItemConfiguration.BillableComponents != null && orderItemConfiguration.BillableComponents.Length > 0)
                                {
                                    orderItemConfiguration1.billableComponents = new Collection<Obvifen.MMS.Entities.Billing.BillableComponent>();

                                    foreach (OneFSServices.BillableComponent item in orderItemConfiguration.BillableComponents)
                                    {
                                        Obvifen.MMS.Entities.Billing.BillableComponent billableComponent = new Obvifen.MMS.Entities.Billing.BillableComponent();
                                        billableComponent.componentName = item.ComponentName;
                                        billableComponent.componentValue = item.ComponentValue;
                                        billableComponent.componentType = item.ComponentType;
                                        billableComponent.componentValueType = item.ComponentValueType;

                                        orderItemConfiguration1.billableComponents.Add(billableComponent);
                                    }
                                }

                                // Order customizations and order item customizations are separate
                                // name/value lists, each copied one entry at a time.
                                if (orderItemConfiguration.OrderCustomizations != null && orderItemConfiguration.OrderCustomizations.Length > 0)
                                {
                                    orderItemConfiguration1.orderCustomizations = new Collection<Obvifen.MMS.Entities.Common.NameValueParameter>();

                                    foreach (OneFSServices.NameValueParameter item in orderItemConfiguration.OrderCustomizations)
                                    {
                                        Obvifen.MMS.Entities.Common.NameValueParameter nameValueParameter = new Obvifen.MMS.Entities.Common.NameValueParameter();
                                        nameValueParameter.parameterName = item.ParameterName;
                                        nameValueParameter.parameterValue = item.ParameterValue;

                                        orderItemConfiguration1.orderCustomizations.Add(nameValueParameter);
                                    }
                                }

                                if (orderItemConfiguration.OrderItemCustomizations != null && orderItemConfiguration.OrderItemCustomizations.Length > 0)
                                {
                                    orderItemConfiguration1.orderItemCustomizations = new Collection<Obvifen.MMS.Entities.Common.NameValueParameter>();

                                    foreach (OneFSServices.NameValueParameter item in orderItemConfiguration.OrderItemCustomizations)
                                    {
                                        Obvifen.MMS.Entities.Common.NameValueParameter nameValueParameter = new Obvifen.MMS.Entities.Common.NameValueParameter();
                                        nameValueParameter.parameterName = item.ParameterName;
                                        nameValueParameter.parameterValue = item.ParameterValue;

                                        orderItemConfiguration1.orderItemCustomizations.Add(nameValueParameter);
                                    }
                                }

                                // The configuration type and item type are copied as given.
                                orderItemConfiguration1.orderItemConfigurationType = orderItemConfiguration.OrderItemConfigurationType;
                                orderItemConfiguration1.obvifenItemType = orderItemConfiguration.ObvifenItemType;
                                // At the item level the conversion rate is parsed, while both
                                // payment percents are copied as given. This differs from the
                                // client level, where the maximum comes from a custom parameter.
                                orderItemConfiguration1.dollarsPerPointConversionRate = (float.TryParse(orderItemConfiguration.DollarsPerPointConversionRate, out float dollarsperpointRate) ? (float?)dollarsperpointRate : null);
                                orderItemConfiguration1.minimumExternalPaymentPercent = orderItemConfiguration.MinimumExternalPaymentPercent;
                                orderItemConfiguration1.maximumExternalPaymentPercent = orderItemConfiguration.MaximumExternalPaymentPercent;
                                // An item is added only after all of its nested lists are built.
                                configurationResult.clientSetup.orderItemConfigurations.Add(orderItemConfiguration1);
                            }
                        } 
                    }

                    // participantSetup is replaced, and its custom parameter list created,
                    // whenever a configuration is mapped, even when the 1FS ParticipantSetup is
                    // null. The point-balance, identification and demographics steps below
                    // dereference participantSetup and this list, so these two lines must run
                    // before them.
                    configurationResult.participantSetup = new ParticipantInfoParticipantSetup();
                    configurationResult.participantSetup.participantSetupCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();

                    if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup != null)
                    {
                        // allowRedemption keeps the nullable bool, with null for an absent value.
                        configurationResult.participantSetup.allowRedemption = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AllowRedemption.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AllowRedemption.Value : (bool?)null);
                        // Unlike allowRedemption, these three flags become strings. A present
                        // value turns into "True" or "False" through bool.ToString, and an absent
                        // one becomes an empty string.
                        configurationResult.participantSetup.anonymousParticipant = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AnonymousParticipant.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AnonymousParticipant.ToString() : string.Empty);
                        configurationResult.participantSetup.customerServiceSurrogate = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CustomerServiceSurrogate.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CustomerServiceSurrogate.ToString() : string.Empty);
                        // The surrogate ID, surrogate type and redirector URL are copied as given.
                        configurationResult.participantSetup.customerServiceSurrogateID = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CustomerServiceSurrogateID;
                        configurationResult.participantSetup.customerServiceSurrogateType = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CustomerServiceSurrogateType;
                        configurationResult.participantSetup.collectUpdateDemographics = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CollectUpdateDemographics.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.CollectUpdateDemographics.ToString() : string.Empty);
                        configurationResult.participantSetup.addressRequired = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AddressRequired.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AddressRequired.Value : (bool?)null);
                        configurationResult.participantSetup.addressEditable = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AddressEditable.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.AddressEditable.Value : (bool?)null);
                        configurationResult.participantSetup.emailRequired = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.EmailRequired.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.EmailRequired.Value : (bool?)null);
                        configurationResult.participantSetup.emailEditable = (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.EmailEditable.HasValue ? oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.EmailEditable.Value : (bool?)null);
                        configurationResult.participantSetup.redirectorURL = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.RedirectorURL;

                        // Setup custom parameters are added first; demographic custom parameters
                        // are appended to the same list later.
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters.Length > 0)
                        {
                            foreach (OneFSServices.CustomParameter item in oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.ParticipantSetupCustomParameters)
                            {
                                Obvifen.MMS.Entities.Common.CustomParameter customParameter = new Obvifen.MMS.Entities.Common.CustomParameter();

                                BuildCustomParameterField(customParameter, item);

                                configurationResult.participantSetup.participantSetupCustomParameters.Add(customParameter);
                            }
                        }

                        // Redirector locations are only created when the array is non-empty, so
                        // with none the field keeps the new setup's default.
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.RedirectorLocations != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.RedirectorLocations.Length > 0)
                        {
                            configurationResult.participantSetup.redirectorLocations = new Collection<Obvifen.MMS.Entities.Common.RedirectorLocation>();

                            foreach (OneFSServices.RedirectorLocation item in oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantSetup.RedirectorLocations)
                            {
                                Obvifen.MMS.Entities.Common.RedirectorLocation redirectorLocation = new Obvifen.MMS.Entities.Common.RedirectorLocation();

                                redirectorLocation.destinationDescription = item.DestinationDescription;
                                redirectorLocation.destinationKey = item.DestinationKey;
                                redirectorLocation.destinationLocationDescription = item.DestinationLocationDescription;
                                redirectorLocation.destinationLocationKey = item.DestinationLocationKey;
                                // The three location flags stay nullable bools, so an absent flag
                                // stays null.
                                redirectorLocation.homeLocation = (item.HomeLocation.HasValue ? item.HomeLocation.Value : (bool?)null);
                                redirectorLocation.loginLocation = (item.LoginLocation.HasValue ? item.LoginLocation.Value : (bool?)null);
                                redirectorLocation.returnLocation = (item.ReturnLocation.HasValue ? item.ReturnLocation.Value : (bool?)null);
                                redirectorLocation.directLinkURL = item.DirectLinkURL;
                                redirectorLocation.destinationOverrideURL = item.DestinationOverrideURL;

                                // A location's own custom parameters go through
                                // BuildCustomParameterField like the other lists.
                                if (item.DestinationCustomParameters != null && item.DestinationCustomParameters.Length > 0)
                                {
                                    redirectorLocation.destinationCustomParameters = new Collection<Obvifen.MMS.Entities.Common.CustomParameter>();

                                    foreach (OneFSServices.CustomParameter customParameter in item.DestinationCustomParameters)
                                    {
                                        Obvifen.MMS.Entities.Common.CustomParameter customParameter1 = new Obvifen.MMS.Entities.Common.CustomParameter();

                                        BuildCustomParameterField(customParameter1, customParameter);

                                        redirectorLocation.destinationCustomParameters.Add(customParameter1);
                                    }
                                }

                                configurationResult.participantSetup.redirectorLocations.Add(redirectorLocation);
                            }
                        }
                    }

                    // Only the first point balance is read, and only its payment type and
                    // description. Any other balances are not mapped.
                    if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances.Length > 0)
                    {
                        configurationResult.participantSetup.paymentType = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].PaymentType;
                        configurationResult.participantSetup.paymentTypeDescription = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantPointBalances[0].PaymentTypeDescription;
                    }

                    // Demographics add identification and more custom parameters to
                    // participantSetup, which is why that object is created earlier even without a
                    // ParticipantSetup.
                    if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics != null)
                    {
                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification != null)
                        {
                            // A fresh identification object is created whenever
                            // ParticipantIdentification is present. participantID, subClient and
                            // product are only filled when the nested identifier objects exist,
                            // and otherwise keep their defaults.
                            configurationResult.participantSetup.participantIdentification = new ParticipantInfoParticipantIdentification();

                            configurationResult.participantSetup.participantIdentification.uniqueParticipantToken = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantToken;

                            if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier != null)
                            {
                                configurationResult.participantSetup.participantIdentification.participantID = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.ParticipantID;

                                if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier != null)
                                {
                                    // SubClient and product come from the nested client
                                    // identifier, so both are skipped together when it is null.
                                    configurationResult.participantSetup.participantIdentification.subClient = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.SubClient;
                                    configurationResult.participantSetup.participantIdentification.product = oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantIdentification.UniqueParticipantIdentifier.UniqueClientIdentifier.Product;
                                }
                            }
                        }

                        if (oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantDemographicsCustomParameters != null && oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantDemographicsCustomParameters.Length > 0)
                        {
                            foreach (OneFSServices.CustomParameter item in oneFSResponse.ParticipantConfigurationResponses[0].ParticipantConfiguration.ParticipantDemographics.ParticipantDemographicsCustomParameters)
                            {
                                Obvifen.MMS.Entities.Common.CustomParameter customParameter = new Obvifen.MMS.Entities.Common.CustomParameter();

                                BuildCustomParameterField(customParameter, item);

                                // These go into participantSetupCustomParameters rather than a
                                // separate demographics list, so the final list holds the setup
                                // parameters followed by the demographic ones. With two setup
                                // parameters and one demographic parameter, the list ends with
                                // three entries in that order.
                                configurationResult.participantSetup.participantSetupCustomParameters.Add(customParameter);
                            }
                        }
                    }
                }

                // Build the response
                configurationResult.status = new ServiceStatus();
                // The status is rebuilt from oneFSResponse on every path that reaches here,
                // including when mapping was skipped. It replaces the status the shared result
                // carried after the call.
                BuildResponseStatusField(configurationResult.status, oneFSResponse);
            }
            catch
            {
                // The bare throw rethrows the same exception with its original stack trace, so
                // failures from the call or the mapping reach the caller unchanged. The shared
                // result may already be partly filled by then.
                throw;
            }
            // When the helper's Response was non-null, the returned object is that same instance,
            // so later changes through either reference show in both.
            return configurationResult;
        }
    }
}
