// Stand-in for the host framework's participant entities (namespace
// Obvifen.MMS.Entities.Participant): only the types and members the OneFSServices adapter uses.
// Not the real framework.
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.Billing;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.PointsBank;
using Obvifen.MMS.Entities.Pricing;

namespace Obvifen.MMS.Entities.Participant
{
    /// <summary>Kind of a contact number. The adapter uses several spellings; each is its own member.</summary>
    public enum PhoneType
    {
        Phone,
        Primary,
        Personal,
        Home,
        PhoneHome,
        Work,
        PhoneWork,
        Business,
        Day,
        DAY,
        PhoneDay,
        Night,
        NIGHT,
        PhoneNight,
        Cell,
        CELL,
        Fax,
        FAX,
        PhoneFax,
        Email,
        other
    }

    #region Demographics

    public class Address
    {
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string addressNickName { get; set; }
        public string addressType { get; set; }
        public string city { get; set; }
        public string countryCode { get; set; }
        public string companyName { get; set; }
        public string postalCode { get; set; }
        public string stateProvince { get; set; }
    }

    public class ContactName
    {
        public string firstName { get; set; }
        public string middleInitial { get; set; }
        public string lastName { get; set; }
    }

    public class ContactNumber
    {
        public PhoneType phoneType { get; set; }
        public string phoneNumber { get; set; }
    }

    public class ParticipantDemographics
    {
        public ContactName contactName { get; set; }
        public string emailAddress { get; set; }
        public Collection<ContactNumber> contactNumbers { get; set; }
        public Collection<Address> addresses { get; set; }
    }

    public class IndividualInformation
    {
        public ParticipantDemographics contactInformation { get; set; }
    }

    public class ParticipantInformation : IndividualInformation
    {
    }

    public class ParticipantIdentification
    {
        public string accountIdentifier { get; set; }
        public string participantIdentifier { get; set; }
        public ParticipantInformation participantInformation { get; set; }
    }

    public class ParticipantInfoParticipantIdentification
    {
        public string uniqueParticipantToken { get; set; }
        public string participantID { get; set; }
        public string subClient { get; set; }
        public string product { get; set; }
    }

    #endregion

    #region Configuration

    public class ClientSetup
    {
        public string businessModel { get; set; }
        public string clientLogoURL { get; set; }
        public string clientSetupType { get; set; }
        public string clientInvoiceFilter { get; set; }
        public float? dollarsPerPointConversionRate { get; set; }
        public string minimumExternalPaymentPercent { get; set; }
        public string maximumExternalPaymentPercent { get; set; }
        public string externalPaymentForShippingSurchargeType { get; set; }
        public string externalPaymentForFeesType { get; set; }
        public string feesRefundType { get; set; }
        public bool? obvifenRegistersTaxes { get; set; }
        public string programSegment { get; set; }
        public string projectNumber { get; set; }
        public Collection<CustomParameter> clientSetupCustomParameters { get; set; }
        public Collection<PaymentRecord> approvedObvifenPayments { get; set; }
        public Collection<OrderItemConfiguration> orderItemConfigurations { get; set; }
    }

    public class OrderItemConfiguration
    {
        public Collection<Fee> fees { get; set; }
        public Collection<CustomParameter> orderItemConfigurationCustomParameters { get; set; }
        public Collection<PricingTier> pricingTiers { get; set; }
        public Collection<CustomParameter> categoryCustomParameters { get; set; }
        public Collection<BillableComponent> billableComponents { get; set; }
        public Collection<NameValueParameter> orderCustomizations { get; set; }
        public Collection<NameValueParameter> orderItemCustomizations { get; set; }
        public string orderItemConfigurationType { get; set; }
        public string obvifenItemType { get; set; }
        public float? dollarsPerPointConversionRate { get; set; }
        public string minimumExternalPaymentPercent { get; set; }
        public string maximumExternalPaymentPercent { get; set; }
    }

    public class ParticipantInfoParticipantSetup
    {
        public bool? allowRedemption { get; set; }
        public string anonymousParticipant { get; set; }
        public string customerServiceSurrogate { get; set; }
        public string customerServiceSurrogateID { get; set; }
        public string customerServiceSurrogateType { get; set; }
        public string collectUpdateDemographics { get; set; }
        public bool? addressRequired { get; set; }
        public bool? addressEditable { get; set; }
        public bool? emailRequired { get; set; }
        public bool? emailEditable { get; set; }
        public string redirectorURL { get; set; }
        public string paymentType { get; set; }
        public string paymentTypeDescription { get; set; }
        public Collection<CustomParameter> participantSetupCustomParameters { get; set; }
        public Collection<RedirectorLocation> redirectorLocations { get; set; }
        public ParticipantInfoParticipantIdentification participantIdentification { get; set; }
    }

    #endregion

    #region Items and tokens

    public class ParticipantItem
    {
        public string name { get; set; }
        public string imageSmall { get; set; }
        public string imageMedium { get; set; }
        public string imageLarge { get; set; }
        public string deepLink { get; set; }
        public float pointAmount { get; set; }
    }

    public class MiniTokenParameters
    {
        public string defenseKeyId { get; set; }
        public string type { get; set; }
        public string miniToken { get; set; }
        public Collection<NameValueParameter> parms { get; set; }
    }

    public class RedirectTokenParameters
    {
        public string defenseKeyId { get; set; }
        public Collection<NameValueParameter> parms { get; set; }
    }

    #endregion

    #region Search options and results

    public class ConfigureParticipantSearchOptions
    {
    }

    public class ConfigureParticipantSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ParticipantConfigurationSearchResult
    {
        public ServiceStatus status { get; set; }
        public string configurationOriginationDate { get; set; }
        public ClientSetup clientSetup { get; set; }
        public ParticipantInfoParticipantSetup participantSetup { get; set; }
    }

    public class ParticipantConfigurationVerboseSearchResult
    {
        public ServiceStatus status { get; set; }
        public string configurationOriginationDate { get; set; }
        public ClientSetup clientSetup { get; set; }
        public ParticipantInfoParticipantSetup participantSetup { get; set; }
        public ParticipantIdentification participantIdentification { get; set; }
        public ParticipantPointBalance pointBalance { get; set; }
    }

    public class ParticipantDemographicsSearchResult
    {
        public ServiceStatus status { get; set; }
        public string participantToken { get; set; }
        public ParticipantIdentification participantIdentification { get; set; }
    }

    public class ParticipantTokenSearchResult
    {
        public ServiceStatus status { get; set; }
        public string participantToken { get; set; }
    }

    public class ParticipantItemsSearchOptions
    {
        public string participantConfigurationToken { get; set; }
        public ParticipantIdentity participantIdentity { get; set; }
        public ParticipantInfoParticipantIdentification participantInfoParticipantIdentification { get; set; }
        public Collection<NameValueParameter> participantParameters { get; set; }
    }

    public class ParticipantItemsSearchResult
    {
        public ServiceStatus status { get; set; }
        public Collection<ParticipantItem> participantItems { get; set; }
    }

    public class EncryptToMiniTokenSearchOptions
    {
        public MiniTokenParameters miniTokenParameters { get; set; }
    }

    public class EncryptToMiniTokenSearchResult
    {
        public ServiceStatus status { get; set; }
        public string miniToken { get; set; }
    }

    public class DecryptFromMiniTokenSearchOptions
    {
        public MiniTokenParameters miniTokenParameters { get; set; }
    }

    public class DecryptFromMiniTokenSearchResult
    {
        public ServiceStatus status { get; set; }
        public MiniTokenParameters miniTokenParameters { get; set; }
    }

    public class DecryptMiniTokenToPaxTokenSearchOptions
    {
        public MiniTokenParameters miniTokenParameters { get; set; }
    }

    public class DecryptMiniTokenToPaxTokenSearchResult
    {
        public ServiceStatus status { get; set; }
        public string participantToken { get; set; }
    }

    public class EncryptToRedirectTokenSearchOptions
    {
        public RedirectTokenParameters redirectTokenParameters { get; set; }
    }

    public class EncryptToRedirectTokenSearchResult
    {
        public ServiceStatus status { get; set; }
        public string redirectToken { get; set; }
        public string redirectURL { get; set; }
    }

    public class ParticipantEligibilitySearchResult
    {
        public ServiceStatus status { get; set; }
    }

    #endregion
}
