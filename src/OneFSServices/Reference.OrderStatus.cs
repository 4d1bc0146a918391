namespace OneFSServices {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class IndividualAddress {
        
        private string addressTypeField;
        
        private string addressNicknameField;
        
        private string companyNameField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string cityField;
        
        private string stateProvinceField;
        
        private string postalCodeField;
        
        private string countryCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressType {
            get {
                return this.addressTypeField;
            }
            set {
                this.addressTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressNickname {
            get {
                return this.addressNicknameField;
            }
            set {
                this.addressNicknameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                this.stateProvinceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class IndividualContactInformation {
        
        private string emailAddressField;
        
        private string phoneNumberDayField;
        
        private string phoneNumberNightField;
        
        private string phoneNumberFaxField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PhoneNumberDay {
            get {
                return this.phoneNumberDayField;
            }
            set {
                this.phoneNumberDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PhoneNumberNight {
            get {
                return this.phoneNumberNightField;
            }
            set {
                this.phoneNumberNightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PhoneNumberFax {
            get {
                return this.phoneNumberFaxField;
            }
            set {
                this.phoneNumberFaxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class ReturnOrderDetail {
        
        private string originalObvifenOrderNumberField;
        
        private string rMASequenceNumberField;
        
        private string originalClientOrderNumberField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalObvifenOrderNumber {
            get {
                return this.originalObvifenOrderNumberField;
            }
            set {
                this.originalObvifenOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RMASequenceNumber {
            get {
                return this.rMASequenceNumberField;
            }
            set {
                this.rMASequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalClientOrderNumber {
            get {
                return this.originalClientOrderNumberField;
            }
            set {
                this.originalClientOrderNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class OrderStatusDetail {
        
        private string obvifenOrderNumberField;
        
        private string clientOrderNumberField;
        
        private string orderMerchantField;
        
        private string orderTypeField;
        
        private string orderMethodField;
        
        private string orderEnteredDateField;
        
        private string orderEnteredTimeField;
        
        private string orderStatusField;
        
        private string clientReference1Field;
        
        private string clientReference2Field;
        
        private ReturnOrderDetail returnOrderDetailField;
        
        private ParticipantIdentification participantIdentificationField;
        
        private ShipToGroupStatus[] shipToGroupStatusesField;
        
        private PaymentSummary paymentSummaryField;
        
        private OrderPaymentDetail[] orderPaymentDetailsField;
        
        private string orderPricingField;
        
        private System.Nullable<float> orderAdditionalFeesPriceField;
        
        private bool orderAdditionalFeesPriceFieldSpecified;
        
        private System.Nullable<float> orderPriceTotalField;
        
        private bool orderPriceTotalFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenOrderNumber {
            get {
                return this.obvifenOrderNumberField;
            }
            set {
                this.obvifenOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderNumber {
            get {
                return this.clientOrderNumberField;
            }
            set {
                this.clientOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderMerchant {
            get {
                return this.orderMerchantField;
            }
            set {
                this.orderMerchantField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderMethod {
            get {
                return this.orderMethodField;
            }
            set {
                this.orderMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderEnteredDate {
            get {
                return this.orderEnteredDateField;
            }
            set {
                this.orderEnteredDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderEnteredTime {
            get {
                return this.orderEnteredTimeField;
            }
            set {
                this.orderEnteredTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientReference1 {
            get {
                return this.clientReference1Field;
            }
            set {
                this.clientReference1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientReference2 {
            get {
                return this.clientReference2Field;
            }
            set {
                this.clientReference2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReturnOrderDetail ReturnOrderDetail {
            get {
                return this.returnOrderDetailField;
            }
            set {
                this.returnOrderDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantIdentification ParticipantIdentification {
            get {
                return this.participantIdentificationField;
            }
            set {
                this.participantIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipToGroupStatuses", IsNullable=true)]
        public ShipToGroupStatus[] ShipToGroupStatuses {
            get {
                return this.shipToGroupStatusesField;
            }
            set {
                this.shipToGroupStatusesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentSummary PaymentSummary {
            get {
                return this.paymentSummaryField;
            }
            set {
                this.paymentSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderPaymentDetails", IsNullable=true)]
        public OrderPaymentDetail[] OrderPaymentDetails {
            get {
                return this.orderPaymentDetailsField;
            }
            set {
                this.orderPaymentDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderPricing {
            get {
                return this.orderPricingField;
            }
            set {
                this.orderPricingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> OrderAdditionalFeesPrice {
            get {
                return this.orderAdditionalFeesPriceField;
            }
            set {
                this.orderAdditionalFeesPriceField = value;
                this.OrderAdditionalFeesPriceSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderAdditionalFeesPriceSpecified {
            get {
                return this.orderAdditionalFeesPriceFieldSpecified;
            }
            set {
                this.orderAdditionalFeesPriceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> OrderPriceTotal {
            get {
                return this.orderPriceTotalField;
            }
            set {
                this.orderPriceTotalField = value;
                this.OrderPriceTotalSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderPriceTotalSpecified {
            get {
                return this.orderPriceTotalFieldSpecified;
            }
            set {
                this.orderPriceTotalFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class ParticipantIdentification {
        
        private UniqueParticipantIdentifier uniqueParticipantIdentifierField;
        
        private string uniqueParticipantTokenField;
        
        private string participantConfigurationTokenField;
        
        private IndividualInformation participantInformationField;
        
        private ParticipantBatchIdentifiers participantBatchIdentifiersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UniqueParticipantIdentifier UniqueParticipantIdentifier {
            get {
                return this.uniqueParticipantIdentifierField;
            }
            set {
                this.uniqueParticipantIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueParticipantToken {
            get {
                return this.uniqueParticipantTokenField;
            }
            set {
                this.uniqueParticipantTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParticipantConfigurationToken {
            get {
                return this.participantConfigurationTokenField;
            }
            set {
                this.participantConfigurationTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IndividualInformation ParticipantInformation {
            get {
                return this.participantInformationField;
            }
            set {
                this.participantInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantBatchIdentifiers ParticipantBatchIdentifiers {
            get {
                return this.participantBatchIdentifiersField;
            }
            set {
                this.participantBatchIdentifiersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class UniqueParticipantIdentifier {
        
        private UniqueClientIdentifier uniqueClientIdentifierField;
        
        private string participantIDField;
        
        private string accountIDField;
        
        private string externalAccountIdField;
        
        private CustomParameter[] participantCustomParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UniqueClientIdentifier UniqueClientIdentifier {
            get {
                return this.uniqueClientIdentifierField;
            }
            set {
                this.uniqueClientIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParticipantID {
            get {
                return this.participantIDField;
            }
            set {
                this.participantIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalAccountId {
            get {
                return this.externalAccountIdField;
            }
            set {
                this.externalAccountIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantCustomParameters", IsNullable=true)]
        public CustomParameter[] ParticipantCustomParameters {
            get {
                return this.participantCustomParametersField;
            }
            set {
                this.participantCustomParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class UniqueClientIdentifier {
        
        private string subClientField;
        
        private string productField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubClient {
            get {
                return this.subClientField;
            }
            set {
                this.subClientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class ParticipantBatchIdentifiers {
        
        private string sSNField;
        
        private string customerIDNumberField;
        
        private string postalCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SSN {
            get {
                return this.sSNField;
            }
            set {
                this.sSNField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerIDNumber {
            get {
                return this.customerIDNumberField;
            }
            set {
                this.customerIDNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class PaymentSummary {
        
        private string dollarsPerPointConversionRateField;
        
        private string standardPaymentTypeField;
        
        private string standardPaymentTotalPointAmountField;
        
        private string standardPaymentTotalDollarAmountField;
        
        private string externalPaymentContributionTypeField;
        
        private string externalPaymentTypeDescriptionField;
        
        private string externalPaymentReasonDescriptionField;
        
        private string externalPaymentInvoiceNumberField;
        
        private string externalPaymentAuthorizationCodeField;
        
        private string externalPaymentCollectionFeeField;
        
        private string externalPaymentTotalPointAmountField;
        
        private string externalPaymentTotalDollarAmountField;
        
        private string nonRefundableExternalPaymentTotalPointAmountField;
        
        private string nonRefundableExternalPaymentTotalDollarAmountField;
        
        private string externalPaymentForeignAmountField;
        
        private string externalPaymentCurrencyExchangeRateField;
        
        private string externalPaymentCurrencyCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DollarsPerPointConversionRate {
            get {
                return this.dollarsPerPointConversionRateField;
            }
            set {
                this.dollarsPerPointConversionRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardPaymentType {
            get {
                return this.standardPaymentTypeField;
            }
            set {
                this.standardPaymentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardPaymentTotalPointAmount {
            get {
                return this.standardPaymentTotalPointAmountField;
            }
            set {
                this.standardPaymentTotalPointAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardPaymentTotalDollarAmount {
            get {
                return this.standardPaymentTotalDollarAmountField;
            }
            set {
                this.standardPaymentTotalDollarAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentContributionType {
            get {
                return this.externalPaymentContributionTypeField;
            }
            set {
                this.externalPaymentContributionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentTypeDescription {
            get {
                return this.externalPaymentTypeDescriptionField;
            }
            set {
                this.externalPaymentTypeDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentReasonDescription {
            get {
                return this.externalPaymentReasonDescriptionField;
            }
            set {
                this.externalPaymentReasonDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentInvoiceNumber {
            get {
                return this.externalPaymentInvoiceNumberField;
            }
            set {
                this.externalPaymentInvoiceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentAuthorizationCode {
            get {
                return this.externalPaymentAuthorizationCodeField;
            }
            set {
                this.externalPaymentAuthorizationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentCollectionFee {
            get {
                return this.externalPaymentCollectionFeeField;
            }
            set {
                this.externalPaymentCollectionFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentTotalPointAmount {
            get {
                return this.externalPaymentTotalPointAmountField;
            }
            set {
                this.externalPaymentTotalPointAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentTotalDollarAmount {
            get {
                return this.externalPaymentTotalDollarAmountField;
            }
            set {
                this.externalPaymentTotalDollarAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NonRefundableExternalPaymentTotalPointAmount {
            get {
                return this.nonRefundableExternalPaymentTotalPointAmountField;
            }
            set {
                this.nonRefundableExternalPaymentTotalPointAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NonRefundableExternalPaymentTotalDollarAmount {
            get {
                return this.nonRefundableExternalPaymentTotalDollarAmountField;
            }
            set {
                this.nonRefundableExternalPaymentTotalDollarAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentForeignAmount {
            get {
                return this.externalPaymentForeignAmountField;
            }
            set {
                this.externalPaymentForeignAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentCurrencyExchangeRate {
            get {
                return this.externalPaymentCurrencyExchangeRateField;
            }
            set {
                this.externalPaymentCurrencyExchangeRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentCurrencyCode {
            get {
                return this.externalPaymentCurrencyCodeField;
            }
            set {
                this.externalPaymentCurrencyCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class RelatedOrderNumbers {
        
        private string originalObvifenOrderNumberField;
        
        private string[] rMAObvifenOrderNumbersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalObvifenOrderNumber {
            get {
                return this.originalObvifenOrderNumberField;
            }
            set {
                this.originalObvifenOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(ElementName="RMAObvifenOrderNumber")]
        public string[] RMAObvifenOrderNumbers {
            get {
                return this.rMAObvifenOrderNumbersField;
            }
            set {
                this.rMAObvifenOrderNumbersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class OrderStatusInfo {
        
        private RelatedOrderNumbers relatedOrderNumbersField;
        
        private OrderStatusDetail orderStatusDetailField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RelatedOrderNumbers RelatedOrderNumbers {
            get {
                return this.relatedOrderNumbersField;
            }
            set {
                this.relatedOrderNumbersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusDetail OrderStatusDetail {
            get {
                return this.orderStatusDetailField;
            }
            set {
                this.orderStatusDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class OrderErrorSummary {
        
        private bool communicationErrorField;
        
        private bool requestErrorField;
        
        private bool systemErrorField;
        
        private bool clientSetupErrorField;
        
        private bool participantErrorField;
        
        private bool itemErrorField;
        
        private bool itemPriceErrorField;
        
        private bool shipErrorField;
        
        private bool shipAddressErrorField;
        
        private bool shipDestinationErrorField;
        
        private bool paymentErrorField;
        
        private bool paymentValueErrorField;

        private bool paymentDeniedErrorField;

        private bool orderErrorField;

        private bool orderTotalErrorField;

        private bool uncategorizedErrorField;
        
        public bool CommunicationError {
            get {
                return this.communicationErrorField;
            }
            set {
                this.communicationErrorField = value;
            }
        }
        
        public bool RequestError {
            get {
                return this.requestErrorField;
            }
            set {
                this.requestErrorField = value;
            }
        }
        
        public bool SystemError {
            get {
                return this.systemErrorField;
            }
            set {
                this.systemErrorField = value;
            }
        }
        
        public bool ClientSetupError {
            get {
                return this.clientSetupErrorField;
            }
            set {
                this.clientSetupErrorField = value;
            }
        }
        
        public bool ParticipantError {
            get {
                return this.participantErrorField;
            }
            set {
                this.participantErrorField = value;
            }
        }
        
        public bool ItemError {
            get {
                return this.itemErrorField;
            }
            set {
                this.itemErrorField = value;
            }
        }
        
        public bool ItemPriceError {
            get {
                return this.itemPriceErrorField;
            }
            set {
                this.itemPriceErrorField = value;
            }
        }
        
        public bool ShipError {
            get {
                return this.shipErrorField;
            }
            set {
                this.shipErrorField = value;
            }
        }
        
        public bool ShipAddressError {
            get {
                return this.shipAddressErrorField;
            }
            set {
                this.shipAddressErrorField = value;
            }
        }
        
        public bool ShipDestinationError {
            get {
                return this.shipDestinationErrorField;
            }
            set {
                this.shipDestinationErrorField = value;
            }
        }
        
        public bool PaymentError {
            get {
                return this.paymentErrorField;
            }
            set {
                this.paymentErrorField = value;
            }
        }
        
        public bool PaymentValueError {
            get {
                return this.paymentValueErrorField;
            }
            set {
                this.paymentValueErrorField = value;
            }
        }
        
        public bool PaymentDeniedError {
            get {
                return this.paymentDeniedErrorField;
            }
            set {
                this.paymentDeniedErrorField = value;
            }
        }
        
        public bool OrderError {
            get {
                return this.orderErrorField;
            }
            set {
                this.orderErrorField = value;
            }
        }
        
        public bool OrderTotalError {
            get {
                return this.orderTotalErrorField;
            }
            set {
                this.orderTotalErrorField = value;
            }
        }
        
        public bool UncategorizedError {
            get {
                return this.uncategorizedErrorField;
            }
            set {
                this.uncategorizedErrorField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class OrderEntryResponse {
        
        private string clientOrderNumberField;
        
        private string obvifenOrderNumberField;
        
        private bool orderCommitedField;
        
        private bool orderExistsField;
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderErrorSummary orderErrorSummaryField;
        
        private OrderStatusInfo orderStatusInfoField;
        
        private ErrorRecord[] orderEntryErrorRecordsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderNumber {
            get {
                return this.clientOrderNumberField;
            }
            set {
                this.clientOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenOrderNumber {
            get {
                return this.obvifenOrderNumberField;
            }
            set {
                this.obvifenOrderNumberField = value;
            }
        }
        
        public bool OrderCommited {
            get {
                return this.orderCommitedField;
            }
            set {
                this.orderCommitedField = value;
            }
        }
        
        public bool OrderExists {
            get {
                return this.orderExistsField;
            }
            set {
                this.orderExistsField = value;
            }
        }
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderErrorSummary OrderErrorSummary {
            get {
                return this.orderErrorSummaryField;
            }
            set {
                this.orderErrorSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusInfo OrderStatusInfo {
            get {
                return this.orderStatusInfoField;
            }
            set {
                this.orderStatusInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderEntryErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderEntryErrorRecords {
            get {
                return this.orderEntryErrorRecordsField;
            }
            set {
                this.orderEntryErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/WebService")]
    public partial class ErrorRecord {
        
        private System.Nullable<int> objectIndexField;

        private bool objectIndexFieldSpecified;

        private string objectIdentifierField;

        private bool warningOnlyField;

        private string errorPrefixField;

        private string errorNumberField;

        private string errorDescriptionField;

        private string errorTextField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ObjectIndex {
            get {
                return this.objectIndexField;
            }
            set {
                this.objectIndexField = value;
                this.ObjectIndexSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectIndexSpecified {
            get {
                return this.objectIndexFieldSpecified;
            }
            set {
                this.objectIndexFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObjectIdentifier {
            get {
                return this.objectIdentifierField;
            }
            set {
                this.objectIdentifierField = value;
            }
        }
        
        public bool WarningOnly {
            get {
                return this.warningOnlyField;
            }
            set {
                this.warningOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorPrefix {
            get {
                return this.errorPrefixField;
            }
            set {
                this.errorPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorText {
            get {
                return this.errorTextField;
            }
            set {
                this.errorTextField = value;
            }
        }
    }
}
