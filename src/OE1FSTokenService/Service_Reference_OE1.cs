namespace OE1FSTokenService {
    using OneFSServices;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Xml;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Configuration")]
    public class RedirectorLocation {
        
        private string destinationKeyField;
        
        private string destinationLocationKeyField;
        
        private string destinationOverrideURLField;
        
        private CustomParameter[] destinationCustomParametersField;
        
        private System.Nullable<bool> homeLocationField;
        
        private bool homeLocationFieldSpecified;
        
        private System.Nullable<bool> loginLocationField;
        
        private bool loginLocationFieldSpecified;
        
        private System.Nullable<bool> returnLocationField;
        
        private bool returnLocationFieldSpecified;
        
        private string destinationDescriptionField;
        
        private string destinationLocationDescriptionField;
        
        private string directLinkURLField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationKey {
            get {
                return this.destinationKeyField;
            }
            set {
                this.destinationKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationLocationKey {
            get {
                return this.destinationLocationKeyField;
            }
            set {
                this.destinationLocationKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationOverrideURL {
            get {
                return this.destinationOverrideURLField;
            }
            set {
                this.destinationOverrideURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DestinationCustomParameters", IsNullable=true)]
        public CustomParameter[] DestinationCustomParameters {
            get {
                return this.destinationCustomParametersField;
            }
            set {
                this.destinationCustomParametersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HomeLocation {
            get {
                return this.homeLocationField;
            }
            set {
                this.homeLocationField = value;
                this.HomeLocationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HomeLocationSpecified {
            get {
                return this.homeLocationFieldSpecified;
            }
            set {
                this.homeLocationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LoginLocation {
            get {
                return this.loginLocationField;
            }
            set {
                this.loginLocationField = value;
                this.LoginLocationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LoginLocationSpecified {
            get {
                return this.loginLocationFieldSpecified;
            }
            set {
                this.loginLocationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ReturnLocation {
            get {
                return this.returnLocationField;
            }
            set {
                this.returnLocationField = value;
                this.ReturnLocationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnLocationSpecified {
            get {
                return this.returnLocationFieldSpecified;
            }
            set {
                this.returnLocationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationDescription {
            get {
                return this.destinationDescriptionField;
            }
            set {
                this.destinationDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DestinationLocationDescription {
            get {
                return this.destinationLocationDescriptionField;
            }
            set {
                this.destinationLocationDescriptionField = value;
            }
        }
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Configuration")]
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
                this.ObvifenRegistersTaxesSpecified = true;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Order")]
    public class PaymentRecord {
        
        private string paymentCategoryField;
        
        private string paymentTypeField;
        
        private string paymentPointAmountField;
        
        private string paymentDollarAmountField;
        
        private NameValueParameter[] paymentCustomCodesField;
        
        private CustomParameter[] paymentCustomParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentCategory {
            get {
                return this.paymentCategoryField;
            }
            set {
                this.paymentCategoryField = value;
            }
        }
        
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
        public string PaymentPointAmount {
            get {
                return this.paymentPointAmountField;
            }
            set {
                this.paymentPointAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentDollarAmount {
            get {
                return this.paymentDollarAmountField;
            }
            set {
                this.paymentDollarAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentCustomCodes", IsNullable=true)]
        public NameValueParameter[] PaymentCustomCodes {
            get {
                return this.paymentCustomCodesField;
            }
            set {
                this.paymentCustomCodesField = value;
            }
        }
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/WebService")]
    public class NameValueParameter {
        
        private string parameterNameField;
        
        private string parameterValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterName {
            get {
                return this.parameterNameField;
            }
            set {
                this.parameterNameField = value;
            }
        }
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Configuration")]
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Configuration")]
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Order")]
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Configuration")]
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
                this.FixedPointsSpecified = true;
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
                this.MinimumPointsSpecified = true;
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
                this.MaximumPointsSpecified = true;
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
                this.PointsRoundingFactorSpecified = true;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Configuration")]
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
                this.AccountSuspendedSpecified = true;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Configuration")]
    public class ParticipantConfigurationsResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private ParticipantConfigurationResponse[] participantConfigurationResponsesField;
        
        private ErrorRecord[] participantConfigurationsResponseErrorRecordsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantConfigurationResponses", IsNullable=true)]
        public ParticipantConfigurationResponse[] ParticipantConfigurationResponses {
            get {
                return this.participantConfigurationResponsesField;
            }
            set {
                this.participantConfigurationResponsesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantConfigurationsResponseErrorRecords", IsNullable=true)]
        public ErrorRecord[] ParticipantConfigurationsResponseErrorRecords {
            get {
                return this.participantConfigurationsResponseErrorRecordsField;
            }
            set {
                this.participantConfigurationsResponseErrorRecordsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/Configuration")]
    public class ParticipantConfigurationRequest {
        
        private ParticipantConfiguration participantConfigurationField;
        
        private string participantConfigurationTokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantConfiguration ParticipantConfiguration {
            get {
                return this.participantConfigurationField;
            }
            set {
                this.participantConfigurationField = value;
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
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://webservices.rewards.example/objects/WebService")]
    public class WebServiceRequest {
        
        private string partnerIdentifierField;
        
        private string clientIdentifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PartnerIdentifier {
            get {
                return this.partnerIdentifierField;
            }
            set {
                this.partnerIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientIdentifier {
            get {
                return this.clientIdentifierField;
            }
            set {
                this.clientIdentifierField = value;
            }
        }
    }
}
