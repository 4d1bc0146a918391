namespace OE1FSReadOnlyTest.oe1fsService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using OneFSServices;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class OrderStatusExtendedDetail {
        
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
        
        private ShipToGroupStatusExtended[] shipToGroupStatusesExtendedField;
        
        private PaymentSummary paymentSummaryField;
        
        private OrderPaymentDetail[] orderPaymentDetailsField;
        
        private string orderPricingField;
        
        private System.Nullable<float> orderAdditionalFeesPriceField;
        
        private bool orderAdditionalFeesPriceFieldSpecified;
        
        private System.Nullable<float> orderPriceTotalField;
        
        private bool orderPriceTotalFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenOrderNumber {
            get {
                return this.obvifenOrderNumberField;
            }
            set {
                this.obvifenOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderNumber {
            get {
                return this.clientOrderNumberField;
            }
            set {
                this.clientOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderMerchant {
            get {
                return this.orderMerchantField;
            }
            set {
                this.orderMerchantField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderMethod {
            get {
                return this.orderMethodField;
            }
            set {
                this.orderMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderEnteredDate {
            get {
                return this.orderEnteredDateField;
            }
            set {
                this.orderEnteredDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderEnteredTime {
            get {
                return this.orderEnteredTimeField;
            }
            set {
                this.orderEnteredTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientReference1 {
            get {
                return this.clientReference1Field;
            }
            set {
                this.clientReference1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientReference2 {
            get {
                return this.clientReference2Field;
            }
            set {
                this.clientReference2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReturnOrderDetail ReturnOrderDetail {
            get {
                return this.returnOrderDetailField;
            }
            set {
                this.returnOrderDetailField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute("ShipToGroupStatusesExtended", IsNullable=true)]
        public ShipToGroupStatusExtended[] ShipToGroupStatusesExtended {
            get {
                return this.shipToGroupStatusesExtendedField;
            }
            set {
                this.shipToGroupStatusesExtendedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentSummary PaymentSummary {
            get {
                return this.paymentSummaryField;
            }
            set {
                this.paymentSummaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderPaymentDetails", IsNullable=true)]
        public OrderPaymentDetail[] OrderPaymentDetails {
            get {
                return this.orderPaymentDetailsField;
            }
            set {
                this.orderPaymentDetailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderPricing {
            get {
                return this.orderPricingField;
            }
            set {
                this.orderPricingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> OrderAdditionalFeesPrice {
            get {
                return this.orderAdditionalFeesPriceField;
            }
            set {
                this.orderAdditionalFeesPriceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderAdditionalFeesPriceSpecified {
            get {
                return this.orderAdditionalFeesPriceFieldSpecified;
            }
            set {
                this.orderAdditionalFeesPriceFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<float> OrderPriceTotal {
            get {
                return this.orderPriceTotalField;
            }
            set {
                this.orderPriceTotalField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class ReturnOrderDetail {
        
        private string originalObvifenOrderNumberField;
        
        private string rMASequenceNumberField;
        
        private string originalClientOrderNumberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalObvifenOrderNumber {
            get {
                return this.originalObvifenOrderNumberField;
            }
            set {
                this.originalObvifenOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RMASequenceNumber {
            get {
                return this.rMASequenceNumberField;
            }
            set {
                this.rMASequenceNumberField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class ParticipantIdentification {
        
        private UniqueParticipantIdentifier uniqueParticipantIdentifierField;
        
        private string uniqueParticipantTokenField;
        
        private string participantConfigurationTokenField;
        
        private IndividualInformation participantInformationField;
        
        private ParticipantBatchIdentifiers participantBatchIdentifiersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UniqueParticipantIdentifier UniqueParticipantIdentifier {
            get {
                return this.uniqueParticipantIdentifierField;
            }
            set {
                this.uniqueParticipantIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UniqueParticipantToken {
            get {
                return this.uniqueParticipantTokenField;
            }
            set {
                this.uniqueParticipantTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParticipantConfigurationToken {
            get {
                return this.participantConfigurationTokenField;
            }
            set {
                this.participantConfigurationTokenField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IndividualInformation ParticipantInformation {
            get {
                return this.participantInformationField;
            }
            set {
                this.participantInformationField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class UniqueParticipantIdentifier {
        
        private UniqueClientIdentifier uniqueClientIdentifierField;
        
        private string participantIDField;
        
        private string accountIDField;
        
        private string externalAccountIdField;
        
        private CustomParameter[] participantCustomParametersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UniqueClientIdentifier UniqueClientIdentifier {
            get {
                return this.uniqueClientIdentifierField;
            }
            set {
                this.uniqueClientIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParticipantID {
            get {
                return this.participantIDField;
            }
            set {
                this.participantIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalAccountId {
            get {
                return this.externalAccountIdField;
            }
            set {
                this.externalAccountIdField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class UniqueClientIdentifier {
        
        private string subClientField;
        
        private string productField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SubClient {
            get {
                return this.subClientField;
            }
            set {
                this.subClientField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/WebService")]
    public partial class CustomParameter {
        
        private string parameterGroupField;
        
        private string parameterCategoryField;
        
        private string parameterTypeField;
        
        private string parameterNameField;
        
        private string parameterValueField;
        
        private string parameterDescriptionField;
        
        private string parameterStatusField;
        
        private string parameterMiscValue1Field;
        
        private string parameterMiscValue2Field;
        
        private string parameterMiscValue3Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterGroup {
            get {
                return this.parameterGroupField;
            }
            set {
                this.parameterGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterCategory {
            get {
                return this.parameterCategoryField;
            }
            set {
                this.parameterCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterType {
            get {
                return this.parameterTypeField;
            }
            set {
                this.parameterTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterValue {
            get {
                return this.parameterValueField;
            }
            set {
                this.parameterValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterDescription {
            get {
                return this.parameterDescriptionField;
            }
            set {
                this.parameterDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterStatus {
            get {
                return this.parameterStatusField;
            }
            set {
                this.parameterStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterMiscValue1 {
            get {
                return this.parameterMiscValue1Field;
            }
            set {
                this.parameterMiscValue1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterMiscValue2 {
            get {
                return this.parameterMiscValue2Field;
            }
            set {
                this.parameterMiscValue2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterMiscValue3 {
            get {
                return this.parameterMiscValue3Field;
            }
            set {
                this.parameterMiscValue3Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class ParticipantBatchIdentifiers {
        
        private string sSNField;
        
        private string customerIDNumberField;
        
        private string postalCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SSN {
            get {
                return this.sSNField;
            }
            set {
                this.sSNField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomerIDNumber {
            get {
                return this.customerIDNumberField;
            }
            set {
                this.customerIDNumberField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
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
        public string StandardPaymentType {
            get {
                return this.standardPaymentTypeField;
            }
            set {
                this.standardPaymentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardPaymentTotalPointAmount {
            get {
                return this.standardPaymentTotalPointAmountField;
            }
            set {
                this.standardPaymentTotalPointAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardPaymentTotalDollarAmount {
            get {
                return this.standardPaymentTotalDollarAmountField;
            }
            set {
                this.standardPaymentTotalDollarAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentContributionType {
            get {
                return this.externalPaymentContributionTypeField;
            }
            set {
                this.externalPaymentContributionTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentTypeDescription {
            get {
                return this.externalPaymentTypeDescriptionField;
            }
            set {
                this.externalPaymentTypeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentReasonDescription {
            get {
                return this.externalPaymentReasonDescriptionField;
            }
            set {
                this.externalPaymentReasonDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentInvoiceNumber {
            get {
                return this.externalPaymentInvoiceNumberField;
            }
            set {
                this.externalPaymentInvoiceNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentAuthorizationCode {
            get {
                return this.externalPaymentAuthorizationCodeField;
            }
            set {
                this.externalPaymentAuthorizationCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentCollectionFee {
            get {
                return this.externalPaymentCollectionFeeField;
            }
            set {
                this.externalPaymentCollectionFeeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentTotalPointAmount {
            get {
                return this.externalPaymentTotalPointAmountField;
            }
            set {
                this.externalPaymentTotalPointAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentTotalDollarAmount {
            get {
                return this.externalPaymentTotalDollarAmountField;
            }
            set {
                this.externalPaymentTotalDollarAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NonRefundableExternalPaymentTotalPointAmount {
            get {
                return this.nonRefundableExternalPaymentTotalPointAmountField;
            }
            set {
                this.nonRefundableExternalPaymentTotalPointAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NonRefundableExternalPaymentTotalDollarAmount {
            get {
                return this.nonRefundableExternalPaymentTotalDollarAmountField;
            }
            set {
                this.nonRefundableExternalPaymentTotalDollarAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentForeignAmount {
            get {
                return this.externalPaymentForeignAmountField;
            }
            set {
                this.externalPaymentForeignAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentCurrencyExchangeRate {
            get {
                return this.externalPaymentCurrencyExchangeRateField;
            }
            set {
                this.externalPaymentCurrencyExchangeRateField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class OrderPaymentDetail {
        
        private string paymentLineNumberField;
        
        private string invoiceNumberField;
        
        private string projectNumberField;
        
        private string paymentDescriptionField;
        
        private string paymentStatusField;
        
        private PaymentRecord paymentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentLineNumber {
            get {
                return this.paymentLineNumberField;
            }
            set {
                this.paymentLineNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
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
        public string PaymentDescription {
            get {
                return this.paymentDescriptionField;
            }
            set {
                this.paymentDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentStatus {
            get {
                return this.paymentStatusField;
            }
            set {
                this.paymentStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentRecord Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class PaymentRecord {
        
        private string paymentCategoryField;
        
        private string paymentTypeField;
        
        private string paymentPointAmountField;
        
        private string paymentDollarAmountField;
        
        private NameValueParameter[] paymentCustomCodesField;
        
        private CustomParameter[] paymentCustomParametersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentCategory {
            get {
                return this.paymentCategoryField;
            }
            set {
                this.paymentCategoryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentPointAmount {
            get {
                return this.paymentPointAmountField;
            }
            set {
                this.paymentPointAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentDollarAmount {
            get {
                return this.paymentDollarAmountField;
            }
            set {
                this.paymentDollarAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentCustomCodes", IsNullable=true)]
        public NameValueParameter[] PaymentCustomCodes {
            get {
                return this.paymentCustomCodesField;
            }
            set {
                this.paymentCustomCodesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PaymentCustomParameters", IsNullable=true)]
        public CustomParameter[] PaymentCustomParameters {
            get {
                return this.paymentCustomParametersField;
            }
            set {
                this.paymentCustomParametersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/WebService")]
    public partial class NameValueParameter {
        
        private string parameterNameField;
        
        private string parameterValueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterValue {
            get {
                return this.parameterValueField;
            }
            set {
                this.parameterValueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class OrderStatusExtendedInfo {
        
        private RelatedOrderNumbers relatedOrderNumbersField;
        
        private OrderStatusExtendedDetail orderStatusExtendedDetailField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RelatedOrderNumbers RelatedOrderNumbers {
            get {
                return this.relatedOrderNumbersField;
            }
            set {
                this.relatedOrderNumbersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusExtendedDetail OrderStatusExtendedDetail {
            get {
                return this.orderStatusExtendedDetailField;
            }
            set {
                this.orderStatusExtendedDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class RelatedOrderNumbers {
        
        private string originalObvifenOrderNumberField;
        
        private string[] rMAObvifenOrderNumbersField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalObvifenOrderNumber {
            get {
                return this.originalObvifenOrderNumberField;
            }
            set {
                this.originalObvifenOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        public string[] RMAObvifenOrderNumbers {
            get {
                return this.rMAObvifenOrderNumbersField;
            }
            set {
                this.rMAObvifenOrderNumbersField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/WebService")]
    public partial class ErrorRecord {
        
        private System.Nullable<int> objectIndexField;
        
        private bool objectIndexFieldSpecified;
        
        private string objectIdentifierField;
        
        private bool warningOnlyField;
        
        private string errorPrefixField;
        
        private string errorNumberField;
        
        private string errorDescriptionField;
        
        private string errorTextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ObjectIndex {
            get {
                return this.objectIndexField;
            }
            set {
                this.objectIndexField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectIndexSpecified {
            get {
                return this.objectIndexFieldSpecified;
            }
            set {
                this.objectIndexFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObjectIdentifier {
            get {
                return this.objectIdentifierField;
            }
            set {
                this.objectIdentifierField = value;
            }
        }
        
        /// <remarks/>
        public bool WarningOnly {
            get {
                return this.warningOnlyField;
            }
            set {
                this.warningOnlyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorPrefix {
            get {
                return this.errorPrefixField;
            }
            set {
                this.errorPrefixField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }
        
        /// <remarks/>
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
