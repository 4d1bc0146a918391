#pragma warning disable 1591

namespace OneFSServices.OE1FSOrder {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Configuration")]
    public class ClientSetup {
        
        private string clientSetupTypeField;
        
        private string businessModelField;
        
        private string programSegmentField;
        
        private string projectNumberField;
        
        private string clientInvoiceFilterField;
        
        private System.Nullable<bool> obvifenRegistersTaxesField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientSetupType {
            get {
                return this.clientSetupTypeField;
            }
            set {
                this.clientSetupTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BusinessModel {
            get {
                return this.businessModelField;
            }
            set {
                this.businessModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProgramSegment {
            get {
                return this.programSegmentField;
            }
            set {
                this.programSegmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProjectNumber {
            get {
                return this.projectNumberField;
            }
            set {
                this.projectNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientInvoiceFilter {
            get {
                return this.clientInvoiceFilterField;
            }
            set {
                this.clientInvoiceFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ObvifenRegistersTaxes {
            get {
                return this.obvifenRegistersTaxesField;
            }
            set {
                this.obvifenRegistersTaxesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObvifenRegistersTaxesSpecified {
            get {
                return this.obvifenRegistersTaxesFieldSpecified;
            }
            set {
                this.obvifenRegistersTaxesFieldSpecified = value;
            }
        }
        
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
        public string MinimumExternalPaymentPercent {
            get {
                return this.minimumExternalPaymentPercentField;
            }
            set {
                this.minimumExternalPaymentPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MaximumExternalPaymentPercent {
            get {
                return this.maximumExternalPaymentPercentField;
            }
            set {
                this.maximumExternalPaymentPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentForShippingSurchargeType {
            get {
                return this.externalPaymentForShippingSurchargeTypeField;
            }
            set {
                this.externalPaymentForShippingSurchargeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentForFeesType {
            get {
                return this.externalPaymentForFeesTypeField;
            }
            set {
                this.externalPaymentForFeesTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeesRefundType {
            get {
                return this.feesRefundTypeField;
            }
            set {
                this.feesRefundTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ApprovedObvifenPayments", IsNullable=true)]
        public PaymentRecord[] ApprovedObvifenPayments {
            get {
                return this.approvedObvifenPaymentsField;
            }
            set {
                this.approvedObvifenPaymentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ApprovedExternalPayments", IsNullable=true)]
        public PaymentRecord[] ApprovedExternalPayments {
            get {
                return this.approvedExternalPaymentsField;
            }
            set {
                this.approvedExternalPaymentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientLogoURL {
            get {
                return this.clientLogoURLField;
            }
            set {
                this.clientLogoURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemConfigurations", IsNullable=true)]
        public OrderItemConfiguration[] OrderItemConfigurations {
            get {
                return this.orderItemConfigurationsField;
            }
            set {
                this.orderItemConfigurationsField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Configuration")]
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenItemType {
            get {
                return this.obvifenItemTypeField;
            }
            set {
                this.obvifenItemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderItemConfigurationType {
            get {
                return this.orderItemConfigurationTypeField;
            }
            set {
                this.orderItemConfigurationTypeField = value;
            }
        }
        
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
        public string MinimumExternalPaymentPercent {
            get {
                return this.minimumExternalPaymentPercentField;
            }
            set {
                this.minimumExternalPaymentPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MaximumExternalPaymentPercent {
            get {
                return this.maximumExternalPaymentPercentField;
            }
            set {
                this.maximumExternalPaymentPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Fees", IsNullable=true)]
        public Fee[] Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PricingTiers", IsNullable=true)]
        public PricingTier[] PricingTiers {
            get {
                return this.pricingTiersField;
            }
            set {
                this.pricingTiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CategoryCustomParameters", IsNullable=true)]
        public CustomParameter[] CategoryCustomParameters {
            get {
                return this.categoryCustomParametersField;
            }
            set {
                this.categoryCustomParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BillableComponents", IsNullable=true)]
        public BillableComponent[] BillableComponents {
            get {
                return this.billableComponentsField;
            }
            set {
                this.billableComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderCustomizations", IsNullable=true)]
        public NameValueParameter[] OrderCustomizations {
            get {
                return this.orderCustomizationsField;
            }
            set {
                this.orderCustomizationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemCustomizations", IsNullable=true)]
        public NameValueParameter[] OrderItemCustomizations {
            get {
                return this.orderItemCustomizationsField;
            }
            set {
                this.orderItemCustomizationsField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Configuration")]
    public class Fee {
        
        private string feeTypeField;
        
        private string feeSubTypeField;
        
        private string obvifenItemTypeField;
        
        private string feeTotalDollarAmountField;
        
        private string feeTotalPointAmountField;
        
        private string feeCollectionTypeField;
        
        private BillableComponent[] feeBillableComponentsField;
        
        private CustomParameter[] feeCustomParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeeType {
            get {
                return this.feeTypeField;
            }
            set {
                this.feeTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeeSubType {
            get {
                return this.feeSubTypeField;
            }
            set {
                this.feeSubTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenItemType {
            get {
                return this.obvifenItemTypeField;
            }
            set {
                this.obvifenItemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeeTotalDollarAmount {
            get {
                return this.feeTotalDollarAmountField;
            }
            set {
                this.feeTotalDollarAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeeTotalPointAmount {
            get {
                return this.feeTotalPointAmountField;
            }
            set {
                this.feeTotalPointAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeeCollectionType {
            get {
                return this.feeCollectionTypeField;
            }
            set {
                this.feeCollectionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FeeBillableComponents", IsNullable=true)]
        public BillableComponent[] FeeBillableComponents {
            get {
                return this.feeBillableComponentsField;
            }
            set {
                this.feeBillableComponentsField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Order")]
    public class BillableComponent {
        
        private string componentTypeField;
        
        private string componentNameField;
        
        private string componentValueField;
        
        private string componentValueTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ComponentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ComponentName {
            get {
                return this.componentNameField;
            }
            set {
                this.componentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ComponentValue {
            get {
                return this.componentValueField;
            }
            set {
                this.componentValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ComponentValueType {
            get {
                return this.componentValueTypeField;
            }
            set {
                this.componentValueTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Configuration")]
    public class PricingTier {
        
        private string tierTypeField;
        
        private string dollarsTierBeginField;
        
        private string dollarsTierEndField;
        
        private string dollarsPerPointConversionRateField;
        
        private System.Nullable<int> fixedPointsField;
        
        private bool fixedPointsFieldSpecified;
        
        private System.Nullable<int> minimumPointsField;
        
        private bool minimumPointsFieldSpecified;
        
        private System.Nullable<int> maximumPointsField;
        
        private bool maximumPointsFieldSpecified;
        
        private System.Nullable<int> pointsRoundingFactorField;
        
        private bool pointsRoundingFactorFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TierType {
            get {
                return this.tierTypeField;
            }
            set {
                this.tierTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DollarsTierBegin {
            get {
                return this.dollarsTierBeginField;
            }
            set {
                this.dollarsTierBeginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DollarsTierEnd {
            get {
                return this.dollarsTierEndField;
            }
            set {
                this.dollarsTierEndField = value;
            }
        }
        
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
        public System.Nullable<int> FixedPoints {
            get {
                return this.fixedPointsField;
            }
            set {
                this.fixedPointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPointsSpecified {
            get {
                return this.fixedPointsFieldSpecified;
            }
            set {
                this.fixedPointsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MinimumPoints {
            get {
                return this.minimumPointsField;
            }
            set {
                this.minimumPointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinimumPointsSpecified {
            get {
                return this.minimumPointsFieldSpecified;
            }
            set {
                this.minimumPointsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MaximumPoints {
            get {
                return this.maximumPointsField;
            }
            set {
                this.maximumPointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumPointsSpecified {
            get {
                return this.maximumPointsFieldSpecified;
            }
            set {
                this.maximumPointsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> PointsRoundingFactor {
            get {
                return this.pointsRoundingFactorField;
            }
            set {
                this.pointsRoundingFactorField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Configuration")]
    public class ParticipantPointBalance {
        
        private string paymentTypeField;
        
        private string paymentTypeDescriptionField;
        
        private System.Nullable<bool> accountSuspendedField;
        
        private bool accountSuspendedFieldSpecified;
        
        private string pointBalanceField;
        
        private string dollarsPerPointConversionRateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentType {
            get {
                return this.paymentTypeField;
            }
            set {
                this.paymentTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentTypeDescription {
            get {
                return this.paymentTypeDescriptionField;
            }
            set {
                this.paymentTypeDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> AccountSuspended {
            get {
                return this.accountSuspendedField;
            }
            set {
                this.accountSuspendedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AccountSuspendedSpecified {
            get {
                return this.accountSuspendedFieldSpecified;
            }
            set {
                this.accountSuspendedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PointBalance {
            get {
                return this.pointBalanceField;
            }
            set {
                this.pointBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DollarsPerPointConversionRate {
            get {
                return this.dollarsPerPointConversionRateField;
            }
            set {
                this.dollarsPerPointConversionRateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Order")]
    public class OrderLinePricingResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private ErrorRecord[] orderLinePricingErrorRecordsField;
        
        private OrderLinePricing[] orderLinePricingsField;
        
        private CustomParameter[] orderPricingParametersField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLinePricingErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderLinePricingErrorRecords {
            get {
                return this.orderLinePricingErrorRecordsField;
            }
            set {
                this.orderLinePricingErrorRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLinePricings", IsNullable=true)]
        public OrderLinePricing[] OrderLinePricings {
            get {
                return this.orderLinePricingsField;
            }
            set {
                this.orderLinePricingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderPricingParameters", IsNullable=true)]
        public CustomParameter[] OrderPricingParameters {
            get {
                return this.orderPricingParametersField;
            }
            set {
                this.orderPricingParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Order")]
    public class InventoryItem {
        
        private string lineNumberField;
        
        private string sourceCodeField;
        
        private string catalogItemNumberField;
        
        private string quantityField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SourceCode {
            get {
                return this.sourceCodeField;
            }
            set {
                this.sourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CatalogItemNumber {
            get {
                return this.catalogItemNumberField;
            }
            set {
                this.catalogItemNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Order")]
    public class OrderLinePricingRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private string participantConfigurationTokenField;
        
        private CustomParameter[] pricingOptionsField;
        
        private IndividualAddress shipToAddressField;
        
        private InventoryItem[] inventoryItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("PricingOptions", IsNullable=true)]
        public CustomParameter[] PricingOptions {
            get {
                return this.pricingOptionsField;
            }
            set {
                this.pricingOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IndividualAddress ShipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InventoryItems", IsNullable=true)]
        public InventoryItem[] InventoryItems {
            get {
                return this.inventoryItemsField;
            }
            set {
                this.inventoryItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Inventory")]
    public class ShippingMethod {
        
        private string carrierNameField;
        
        private string descriptionField;
        
        private string shippingMethodCodeField;
        
        private string defaultShippingMethodField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CarrierName {
            get {
                return this.carrierNameField;
            }
            set {
                this.carrierNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShippingMethodCode {
            get {
                return this.shippingMethodCodeField;
            }
            set {
                this.shippingMethodCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DefaultShippingMethod {
            get {
                return this.defaultShippingMethodField;
            }
            set {
                this.defaultShippingMethodField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Inventory")]
    public class DataPricing {
        
        private string beginDateField;
        
        private string endDateField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string BeginDate {
            get {
                return this.beginDateField;
            }
            set {
                this.beginDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
    }
}

#pragma warning restore 1591
