using System.Xml.Serialization;

namespace OneFSServices {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
public class ParticipantConfiguration {
    
    private ParticipantDemographics participantDemographicsField;
    
    private ParticipantSetup participantSetupField;
    
    private ClientSetup clientSetupField;
    
    private ParticipantPointBalance[] participantPointBalancesField;
    
    private string configurationOriginationDateField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ParticipantDemographics ParticipantDemographics {
        get {
            return this.participantDemographicsField;
        }
        set {
            this.participantDemographicsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ParticipantSetup ParticipantSetup {
        get {
            return this.participantSetupField;
        }
        set {
            this.participantSetupField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ClientSetup ClientSetup {
        get {
            return this.clientSetupField;
        }
        set {
            this.clientSetupField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ParticipantPointBalances", IsNullable=true)]
    public ParticipantPointBalance[] ParticipantPointBalances {
        get {
            return this.participantPointBalancesField;
        }
        set {
            this.participantPointBalancesField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ConfigurationOriginationDate {
        get {
            return this.configurationOriginationDateField;
        }
        set {
            this.configurationOriginationDateField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
public class ParticipantDemographics {
    
    private ParticipantIdentification participantIdentificationField;
    
    private CustomParameter[] participantDemographicsCustomParametersField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public ParticipantIdentification ParticipantIdentification {
        get {
            return this.participantIdentificationField;
        }
        set {
            this.participantIdentificationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ParticipantDemographicsCustomParameters", IsNullable=true)]
    public CustomParameter[] ParticipantDemographicsCustomParameters {
        get {
            return this.participantDemographicsCustomParametersField;
        }
        set {
            this.participantDemographicsCustomParametersField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
public class ParticipantSetup {
    
    private bool? allowRedemptionField;
    
    private bool allowRedemptionFieldSpecified;
    
    private bool? anonymousParticipantField;
    
    private bool anonymousParticipantFieldSpecified;
    
    private bool? customerServiceSurrogateField;
    
    private bool customerServiceSurrogateFieldSpecified;
    
    private string customerServiceSurrogateTypeField;
    
    private string customerServiceSurrogateIDField;
    
    private bool? collectUpdateDemographicsField;
    
    private bool collectUpdateDemographicsFieldSpecified;
    
    private bool? addressRequiredField;
    
    private bool addressRequiredFieldSpecified;
    
    private bool? addressEditableField;
    
    private bool addressEditableFieldSpecified;
    
    private bool? emailRequiredField;
    
    private bool emailRequiredFieldSpecified;
    
    private bool? emailEditableField;
    
    private bool emailEditableFieldSpecified;
    
    private bool? phoneRequiredField;
    
    private bool phoneRequiredFieldSpecified;
    
    private bool? phoneEditableField;
    
    private bool phoneEditableFieldSpecified;
    
    private string redirectorURLField;
    
    private RedirectorLocation[] redirectorLocationsField;
    
    private CustomParameter[] participantSetupCustomParametersField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? AllowRedemption {
        get {
            return this.allowRedemptionField;
        }
        set {
            this.allowRedemptionField = value;
            this.AllowRedemptionSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllowRedemptionSpecified {
        get {
            return this.allowRedemptionFieldSpecified;
        }
        set {
            this.allowRedemptionFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? AnonymousParticipant {
        get {
            return this.anonymousParticipantField;
        }
        set {
            this.anonymousParticipantField = value;
            this.AnonymousParticipantSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AnonymousParticipantSpecified {
        get {
            return this.anonymousParticipantFieldSpecified;
        }
        set {
            this.anonymousParticipantFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? CustomerServiceSurrogate {
        get {
            return this.customerServiceSurrogateField;
        }
        set {
            this.customerServiceSurrogateField = value;
            this.CustomerServiceSurrogateSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CustomerServiceSurrogateSpecified {
        get {
            return this.customerServiceSurrogateFieldSpecified;
        }
        set {
            this.customerServiceSurrogateFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string CustomerServiceSurrogateType {
        get {
            return this.customerServiceSurrogateTypeField;
        }
        set {
            this.customerServiceSurrogateTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string CustomerServiceSurrogateID {
        get {
            return this.customerServiceSurrogateIDField;
        }
        set {
            this.customerServiceSurrogateIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? CollectUpdateDemographics {
        get {
            return this.collectUpdateDemographicsField;
        }
        set {
            this.collectUpdateDemographicsField = value;
            this.CollectUpdateDemographicsSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CollectUpdateDemographicsSpecified {
        get {
            return this.collectUpdateDemographicsFieldSpecified;
        }
        set {
            this.collectUpdateDemographicsFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? AddressRequired {
        get {
            return this.addressRequiredField;
        }
        set {
            this.addressRequiredField = value;
            this.AddressRequiredSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AddressRequiredSpecified {
        get {
            return this.addressRequiredFieldSpecified;
        }
        set {
            this.addressRequiredFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? AddressEditable {
        get {
            return this.addressEditableField;
        }
        set {
            this.addressEditableField = value;
            this.AddressEditableSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AddressEditableSpecified {
        get {
            return this.addressEditableFieldSpecified;
        }
        set {
            this.addressEditableFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? EmailRequired {
        get {
            return this.emailRequiredField;
        }
        set {
            this.emailRequiredField = value;
            this.EmailRequiredSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EmailRequiredSpecified {
        get {
            return this.emailRequiredFieldSpecified;
        }
        set {
            this.emailRequiredFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? EmailEditable {
        get {
            return this.emailEditableField;
        }
        set {
            this.emailEditableField = value;
            this.EmailEditableSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EmailEditableSpecified {
        get {
            return this.emailEditableFieldSpecified;
        }
        set {
            this.emailEditableFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? PhoneRequired {
        get {
            return this.phoneRequiredField;
        }
        set {
            this.phoneRequiredField = value;
            this.PhoneRequiredSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PhoneRequiredSpecified {
        get {
            return this.phoneRequiredFieldSpecified;
        }
        set {
            this.phoneRequiredFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? PhoneEditable {
        get {
            return this.phoneEditableField;
        }
        set {
            this.phoneEditableField = value;
            this.PhoneEditableSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PhoneEditableSpecified {
        get {
            return this.phoneEditableFieldSpecified;
        }
        set {
            this.phoneEditableFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string RedirectorURL {
        get {
            return this.redirectorURLField;
        }
        set {
            this.redirectorURLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RedirectorLocations", IsNullable=true)]
    public RedirectorLocation[] RedirectorLocations {
        get {
            return this.redirectorLocationsField;
        }
        set {
            this.redirectorLocationsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ParticipantSetupCustomParameters", IsNullable=true)]
    public CustomParameter[] ParticipantSetupCustomParameters {
        get {
            return this.participantSetupCustomParametersField;
        }
        set {
            this.participantSetupCustomParametersField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
public class RedirectorLocation {
    
    private string destinationKeyField;
    
    private string destinationLocationKeyField;
    
    private string destinationOverrideURLField;
    
    private CustomParameter[] destinationCustomParametersField;
    
    private bool? homeLocationField;
    
    private bool homeLocationFieldSpecified;
    
    private bool? loginLocationField;
    
    private bool loginLocationFieldSpecified;
    
    private bool? returnLocationField;
    
    private bool returnLocationFieldSpecified;
    
    private string destinationDescriptionField;
    
    private string destinationLocationDescriptionField;
    
    private string directLinkURLField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DestinationKey {
        get {
            return this.destinationKeyField;
        }
        set {
            this.destinationKeyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DestinationLocationKey {
        get {
            return this.destinationLocationKeyField;
        }
        set {
            this.destinationLocationKeyField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DestinationOverrideURL {
        get {
            return this.destinationOverrideURLField;
        }
        set {
            this.destinationOverrideURLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DestinationCustomParameters", IsNullable=true)]
    public CustomParameter[] DestinationCustomParameters {
        get {
            return this.destinationCustomParametersField;
        }
        set {
            this.destinationCustomParametersField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? HomeLocation {
        get {
            return this.homeLocationField;
        }
        set {
            this.homeLocationField = value;
            this.HomeLocationSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HomeLocationSpecified {
        get {
            return this.homeLocationFieldSpecified;
        }
        set {
            this.homeLocationFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? LoginLocation {
        get {
            return this.loginLocationField;
        }
        set {
            this.loginLocationField = value;
            this.LoginLocationSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LoginLocationSpecified {
        get {
            return this.loginLocationFieldSpecified;
        }
        set {
            this.loginLocationFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? ReturnLocation {
        get {
            return this.returnLocationField;
        }
        set {
            this.returnLocationField = value;
            this.ReturnLocationSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReturnLocationSpecified {
        get {
            return this.returnLocationFieldSpecified;
        }
        set {
            this.returnLocationFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DestinationDescription {
        get {
            return this.destinationDescriptionField;
        }
        set {
            this.destinationDescriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DestinationLocationDescription {
        get {
            return this.destinationLocationDescriptionField;
        }
        set {
            this.destinationLocationDescriptionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DirectLinkURL {
        get {
            return this.directLinkURLField;
        }
        set {
            this.directLinkURLField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
public class ClientSetup {
    
    private string clientSetupTypeField;
    
    private string businessModelField;
    
    private string programSegmentField;
    
    private string projectNumberField;
    
    private string clientInvoiceFilterField;
    
    private bool? obvifenRegistersTaxesField;
    
    private bool obvifenRegistersTaxesFieldSpecified;
    
    private string dollarsPerPointConversionRateField;
    
    private string minimumExternalPaymentPercentField;
    
    private string maximumExternalPaymentPercentField;
    
    private string externalPaymentForShippingSurchargeTypeField;
    
    private string externalPaymentForFeesTypeField;
    
    private string feesRefundTypeField;
    
    private PaymentRecord[] approvedObvifenPaymentsField;
    
    private PaymentRecord[] approvedExternalPaymentsField;
    
    private string clientLogoURLField;
    
    private OrderItemConfiguration[] orderItemConfigurationsField;
    
    private CustomParameter[] clientSetupCustomParametersField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ClientSetupType {
        get {
            return this.clientSetupTypeField;
        }
        set {
            this.clientSetupTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string BusinessModel {
        get {
            return this.businessModelField;
        }
        set {
            this.businessModelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ProgramSegment {
        get {
            return this.programSegmentField;
        }
        set {
            this.programSegmentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ProjectNumber {
        get {
            return this.projectNumberField;
        }
        set {
            this.projectNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ClientInvoiceFilter {
        get {
            return this.clientInvoiceFilterField;
        }
        set {
            this.clientInvoiceFilterField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public bool? ObvifenRegistersTaxes {
        get {
            return this.obvifenRegistersTaxesField;
        }
        set {
            this.obvifenRegistersTaxesField = value;
            this.ObvifenRegistersTaxesSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ObvifenRegistersTaxesSpecified {
        get {
            return this.obvifenRegistersTaxesFieldSpecified;
        }
        set {
            this.obvifenRegistersTaxesFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DollarsPerPointConversionRate {
        get {
            return this.dollarsPerPointConversionRateField;
        }
        set {
            this.dollarsPerPointConversionRateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string MinimumExternalPaymentPercent {
        get {
            return this.minimumExternalPaymentPercentField;
        }
        set {
            this.minimumExternalPaymentPercentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string MaximumExternalPaymentPercent {
        get {
            return this.maximumExternalPaymentPercentField;
        }
        set {
            this.maximumExternalPaymentPercentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ExternalPaymentForShippingSurchargeType {
        get {
            return this.externalPaymentForShippingSurchargeTypeField;
        }
        set {
            this.externalPaymentForShippingSurchargeTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ExternalPaymentForFeesType {
        get {
            return this.externalPaymentForFeesTypeField;
        }
        set {
            this.externalPaymentForFeesTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string FeesRefundType {
        get {
            return this.feesRefundTypeField;
        }
        set {
            this.feesRefundTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ApprovedObvifenPayments", IsNullable=true)]
    public PaymentRecord[] ApprovedObvifenPayments {
        get {
            return this.approvedObvifenPaymentsField;
        }
        set {
            this.approvedObvifenPaymentsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ApprovedExternalPayments", IsNullable=true)]
    public PaymentRecord[] ApprovedExternalPayments {
        get {
            return this.approvedExternalPaymentsField;
        }
        set {
            this.approvedExternalPaymentsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ClientLogoURL {
        get {
            return this.clientLogoURLField;
        }
        set {
            this.clientLogoURLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OrderItemConfigurations", IsNullable=true)]
    public OrderItemConfiguration[] OrderItemConfigurations {
        get {
            return this.orderItemConfigurationsField;
        }
        set {
            this.orderItemConfigurationsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ClientSetupCustomParameters", IsNullable=true)]
    public CustomParameter[] ClientSetupCustomParameters {
        get {
            return this.clientSetupCustomParametersField;
        }
        set {
            this.clientSetupCustomParametersField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
public class OrderItemConfiguration {
    
    private string obvifenItemTypeField;
    
    private string orderItemConfigurationTypeField;
    
    private string dollarsPerPointConversionRateField;
    
    private string minimumExternalPaymentPercentField;
    
    private string maximumExternalPaymentPercentField;
    
    private Fee[] feesField;
    
    private PricingTier[] pricingTiersField;
    
    private CustomParameter[] categoryCustomParametersField;
    
    private BillableComponent[] billableComponentsField;
    
    private NameValueParameter[] orderCustomizationsField;
    
    private NameValueParameter[] orderItemCustomizationsField;
    
    private CustomParameter[] orderItemConfigurationCustomParametersField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ObvifenItemType {
        get {
            return this.obvifenItemTypeField;
        }
        set {
            this.obvifenItemTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string OrderItemConfigurationType {
        get {
            return this.orderItemConfigurationTypeField;
        }
        set {
            this.orderItemConfigurationTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DollarsPerPointConversionRate {
        get {
            return this.dollarsPerPointConversionRateField;
        }
        set {
            this.dollarsPerPointConversionRateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string MinimumExternalPaymentPercent {
        get {
            return this.minimumExternalPaymentPercentField;
        }
        set {
            this.minimumExternalPaymentPercentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string MaximumExternalPaymentPercent {
        get {
            return this.maximumExternalPaymentPercentField;
        }
        set {
            this.maximumExternalPaymentPercentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Fees", IsNullable=true)]
    public Fee[] Fees {
        get {
            return this.feesField;
        }
        set {
            this.feesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PricingTiers", IsNullable=true)]
    public PricingTier[] PricingTiers {
        get {
            return this.pricingTiersField;
        }
        set {
            this.pricingTiersField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CategoryCustomParameters", IsNullable=true)]
    public CustomParameter[] CategoryCustomParameters {
        get {
            return this.categoryCustomParametersField;
        }
        set {
            this.categoryCustomParametersField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BillableComponents", IsNullable=true)]
    public BillableComponent[] BillableComponents {
        get {
            return this.billableComponentsField;
        }
        set {
            this.billableComponentsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OrderCustomizations", IsNullable=true)]
    public NameValueParameter[] OrderCustomizations {
        get {
            return this.orderCustomizationsField;
        }
        set {
            this.orderCustomizationsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OrderItemCustomizations", IsNullable=true)]
    public NameValueParameter[] OrderItemCustomizations {
        get {
            return this.orderItemCustomizationsField;
        }
        set {
            this.orderItemCustomizationsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("OrderItemConfigurationCustomParameters", IsNullable=true)]
    public CustomParameter[] OrderItemConfigurationCustomParameters {
        get {
            return this.orderItemConfigurationCustomParametersField;
        }
        set {
            this.orderItemConfigurationCustomParametersField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
public class Fee {
    
    private string feeTypeField;
    
    private string feeSubTypeField;
    
    private string obvifenItemTypeField;
    
    private string feeTotalDollarAmountField;
    
    private string feeTotalPointAmountField;
    
    private string feeCollectionTypeField;
    
    private BillableComponent[] feeBillableComponentsField;
    
    private CustomParameter[] feeCustomParametersField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string FeeType {
        get {
            return this.feeTypeField;
        }
        set {
            this.feeTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string FeeSubType {
        get {
            return this.feeSubTypeField;
        }
        set {
            this.feeSubTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ObvifenItemType {
        get {
            return this.obvifenItemTypeField;
        }
        set {
            this.obvifenItemTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string FeeTotalDollarAmount {
        get {
            return this.feeTotalDollarAmountField;
        }
        set {
            this.feeTotalDollarAmountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string FeeTotalPointAmount {
        get {
            return this.feeTotalPointAmountField;
        }
        set {
            this.feeTotalPointAmountField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string FeeCollectionType {
        get {
            return this.feeCollectionTypeField;
        }
        set {
            this.feeCollectionTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FeeBillableComponents", IsNullable=true)]
    public BillableComponent[] FeeBillableComponents {
        get {
            return this.feeBillableComponentsField;
        }
        set {
            this.feeBillableComponentsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FeeCustomParameters", IsNullable=true)]
    public CustomParameter[] FeeCustomParameters {
        get {
            return this.feeCustomParametersField;
        }
        set {
            this.feeCustomParametersField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
public class PricingTier {
    
    private string tierTypeField;
    
    private string dollarsTierBeginField;
    
    private string dollarsTierEndField;
    
    private string dollarsPerPointConversionRateField;
    
    private int? fixedPointsField;
    
    private bool fixedPointsFieldSpecified;
    
    private int? minimumPointsField;
    
    private bool minimumPointsFieldSpecified;
    
    private int? maximumPointsField;
    
    private bool maximumPointsFieldSpecified;
    
    private int? pointsRoundingFactorField;
    
    private bool pointsRoundingFactorFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string TierType {
        get {
            return this.tierTypeField;
        }
        set {
            this.tierTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DollarsTierBegin {
        get {
            return this.dollarsTierBeginField;
        }
        set {
            this.dollarsTierBeginField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DollarsTierEnd {
        get {
            return this.dollarsTierEndField;
        }
        set {
            this.dollarsTierEndField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string DollarsPerPointConversionRate {
        get {
            return this.dollarsPerPointConversionRateField;
        }
        set {
            this.dollarsPerPointConversionRateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? FixedPoints {
        get {
            return this.fixedPointsField;
        }
        set {
            this.fixedPointsField = value;
            this.FixedPointsSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FixedPointsSpecified {
        get {
            return this.fixedPointsFieldSpecified;
        }
        set {
            this.fixedPointsFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? MinimumPoints {
        get {
            return this.minimumPointsField;
        }
        set {
            this.minimumPointsField = value;
            this.MinimumPointsSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinimumPointsSpecified {
        get {
            return this.minimumPointsFieldSpecified;
        }
        set {
            this.minimumPointsFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? MaximumPoints {
        get {
            return this.maximumPointsField;
        }
        set {
            this.maximumPointsField = value;
            this.MaximumPointsSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaximumPointsSpecified {
        get {
            return this.maximumPointsFieldSpecified;
        }
        set {
            this.maximumPointsFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public int? PointsRoundingFactor {
        get {
            return this.pointsRoundingFactorField;
        }
        set {
            this.pointsRoundingFactorField = value;
            this.PointsRoundingFactorSpecified = true;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PointsRoundingFactorSpecified {
        get {
            return this.pointsRoundingFactorFieldSpecified;
        }
        set {
            this.pointsRoundingFactorFieldSpecified = value;
        }
    }
}
}
