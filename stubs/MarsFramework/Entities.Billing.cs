// Stand-in for the host framework's billing and pricing entities (namespaces
// Obvifen.MMS.Entities.Billing and .Pricing): only the members the OneFSServices adapter uses.
// Not the real framework.
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.Common;

namespace Obvifen.MMS.Entities.Billing
{
    public class BillableComponent
    {
        public string componentName { get; set; }
        public string componentValue { get; set; }
        public string componentType { get; set; }
        public string componentValueType { get; set; }
    }

    public class Fee
    {
        public Collection<BillableComponent> feeBillableComponents { get; set; }
        public Collection<CustomParameter> feeCustomParameters { get; set; }
        public string feeCollectionType { get; set; }
        public string feeSubType { get; set; }
        public float? feeTotalDollarAmount { get; set; }
        public float? feeTotalPointAmount { get; set; }
        public string feeType { get; set; }
        public string obvifenItemType { get; set; }
    }

    public class PaymentRecord
    {
        public Collection<NameValueParameter> paymentCustomCodes { get; set; }
        public Collection<CustomParameter> paymentCustomParameters { get; set; }
        public string paymentCategory { get; set; }
        public string paymentDollarAmount { get; set; }
        public string paymentPointAmount { get; set; }
        public string paymentType { get; set; }
    }

    public class PaymentSummary
    {
        public string dollarsPerPointConversionRate { get; set; }
        public string externalPaymentAuthorizationCode { get; set; }
        public string externalPaymentCollectionFee { get; set; }
        public string externalPaymentContributionType { get; set; }
        public string externalPaymentInvoiceNumber { get; set; }
        public string externalPaymentReasonDescription { get; set; }
        public string externalPaymentTotalDollarAmount { get; set; }
        public string externalPaymentTotalPointAmount { get; set; }
        public string externalPaymentTypeDescription { get; set; }
        public string nonRefundableExternalPaymentTotalDollarAmount { get; set; }
        public string nonRefundableExternalPaymentTotalPointAmount { get; set; }
        public string standardPaymentTotalDollarAmount { get; set; }
        public string standardPaymentTotalPointAmount { get; set; }
        public string standardPaymentType { get; set; }
    }
}

namespace Obvifen.MMS.Entities.Pricing
{
    public class PricingTier
    {
        public float? dollarsPerPointConversionRate { get; set; }
        public float? dollarsTierBegin { get; set; }
        public float? dollarsTierEnd { get; set; }
        public float? fixedPoints { get; set; }
        public float? minimumPoints { get; set; }
        public float? maximumPoints { get; set; }
        public float? pointsRoundingFactor { get; set; }
        public string tierType { get; set; }
    }
}
