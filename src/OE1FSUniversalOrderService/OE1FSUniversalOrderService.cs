namespace OE1FSUniversalOrderService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService")]
    public class orderHeader {
        
        private string orderTypeField;
        
        private CustomParameter1[] orderParameterField;
        
        private billableComponent[] orderFinancialComponentField;
        
        private Individual participantField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OrderParameter", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomParameter1[] OrderParameter {
            get {
                return this.orderParameterField;
            }
            set {
                this.orderParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderFinancialComponent", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public billableComponent[] OrderFinancialComponent {
            get {
                return this.orderFinancialComponentField;
            }
            set {
                this.orderFinancialComponentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Individual Participant {
            get {
                return this.participantField;
            }
            set {
                this.participantField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderEntryPayload))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oe1fs.webservices.order-services.example/objects/WebServiceRequestCredentials")]
    public class WebServiceRequestCredentials {
        
        private string partnerIdentifierField;
        
        private string clientIdentifierField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string PartnerIdentifier {
            get {
                return this.partnerIdentifierField;
            }
            set {
                this.partnerIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public string ClientIdentifier {
            get {
                return this.clientIdentifierField;
            }
            set {
                this.clientIdentifierField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://oe1fs.webservices.order-services.example/objects/OrderEntryPayload")]
    public class OrderEntryPayload : WebServiceRequestCredentials {
        
        private orderHeader orderHeaderField;
        
        private shipToGroup[] shipToGroupField;
        
        private Payment[] paymentField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public orderHeader OrderHeader {
            get {
                return this.orderHeaderField;
            }
            set {
                this.orderHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipToGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipToGroup[] ShipToGroup {
            get {
                return this.shipToGroupField;
            }
            set {
                this.shipToGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Payment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Payment[] Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class OrderPaymentDetail {
        
        private string paymentLineNumberField;
        
        private string invoiceNumberField;
        
        private string projectNumberField;
        
        private string paymentDescriptionField;
        
        private string paymentStatusField;
        
        private PaymentRecord paymentField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentLineNumber {
            get {
                return this.paymentLineNumberField;
            }
            set {
                this.paymentLineNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InvoiceNumber {
            get {
                return this.invoiceNumberField;
            }
            set {
                this.invoiceNumberField = value;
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
        public string PaymentDescription {
            get {
                return this.paymentDescriptionField;
            }
            set {
                this.paymentDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentStatus {
            get {
                return this.paymentStatusField;
            }
            set {
                this.paymentStatusField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/WebService")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/WebService")]
    public class CustomParameter {
        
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterGroup {
            get {
                return this.parameterGroupField;
            }
            set {
                this.parameterGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterCategory {
            get {
                return this.parameterCategoryField;
            }
            set {
                this.parameterCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterType {
            get {
                return this.parameterTypeField;
            }
            set {
                this.parameterTypeField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterDescription {
            get {
                return this.parameterDescriptionField;
            }
            set {
                this.parameterDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterStatus {
            get {
                return this.parameterStatusField;
            }
            set {
                this.parameterStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterMiscValue1 {
            get {
                return this.parameterMiscValue1Field;
            }
            set {
                this.parameterMiscValue1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParameterMiscValue2 {
            get {
                return this.parameterMiscValue2Field;
            }
            set {
                this.parameterMiscValue2Field = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class OrderItemDigitalGoodsDetail {
        
        private string primaryIdField;
        
        private string secondaryIdField;
        
        private string accessURLField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PrimaryId {
            get {
                return this.primaryIdField;
            }
            set {
                this.primaryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SecondaryId {
            get {
                return this.secondaryIdField;
            }
            set {
                this.secondaryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AccessURL {
            get {
                return this.accessURLField;
            }
            set {
                this.accessURLField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class OrderItemDigitalGoodsInfo {
        
        private string processingVendorField;
        
        private string obvifenTransactionIdField;
        
        private string transactionStatusField;
        
        private string summaryAccessURLField;
        
        private OrderItemDigitalGoodsDetail[] orderItemDigitalGoodsDetailsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProcessingVendor {
            get {
                return this.processingVendorField;
            }
            set {
                this.processingVendorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenTransactionId {
            get {
                return this.obvifenTransactionIdField;
            }
            set {
                this.obvifenTransactionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TransactionStatus {
            get {
                return this.transactionStatusField;
            }
            set {
                this.transactionStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SummaryAccessURL {
            get {
                return this.summaryAccessURLField;
            }
            set {
                this.summaryAccessURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemDigitalGoodsDetails", IsNullable=true)]
        public OrderItemDigitalGoodsDetail[] OrderItemDigitalGoodsDetails {
            get {
                return this.orderItemDigitalGoodsDetailsField;
            }
            set {
                this.orderItemDigitalGoodsDetailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class OrderLineStatusUnitPriceDetail {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class OrderItemCustomization {
        
        private string customCodeField;
        
        private string customValueField;
        
        private string codeDescriptionField;
        
        private string displayFieldTypeField;
        
        private System.Nullable<bool> isOnlineDisplayableField;
        
        private bool isOnlineDisplayableFieldSpecified;
        
        private System.Nullable<bool> isOrderStatusDisplayableField;
        
        private bool isOrderStatusDisplayableFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomCode {
            get {
                return this.customCodeField;
            }
            set {
                this.customCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CustomValue {
            get {
                return this.customValueField;
            }
            set {
                this.customValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CodeDescription {
            get {
                return this.codeDescriptionField;
            }
            set {
                this.codeDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DisplayFieldType {
            get {
                return this.displayFieldTypeField;
            }
            set {
                this.displayFieldTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsOnlineDisplayable {
            get {
                return this.isOnlineDisplayableField;
            }
            set {
                this.isOnlineDisplayableField = value;
                this.IsOnlineDisplayableSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOnlineDisplayableSpecified {
            get {
                return this.isOnlineDisplayableFieldSpecified;
            }
            set {
                this.isOnlineDisplayableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IsOrderStatusDisplayable {
            get {
                return this.isOrderStatusDisplayableField;
            }
            set {
                this.isOrderStatusDisplayableField = value;
                this.IsOrderStatusDisplayableSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOrderStatusDisplayableSpecified {
            get {
                return this.isOrderStatusDisplayableFieldSpecified;
            }
            set {
                this.isOrderStatusDisplayableFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class OrderItemShippingInfo {
        
        private string serialNumberField;
        
        private string shippedDateField;
        
        private string shippingMethodField;
        
        private string trackingNumberField;
        
        private string trackingUrlField;
        
        private int actualQuantityShippedField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShippedDate {
            get {
                return this.shippedDateField;
            }
            set {
                this.shippedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShippingMethod {
            get {
                return this.shippingMethodField;
            }
            set {
                this.shippingMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TrackingUrl {
            get {
                return this.trackingUrlField;
            }
            set {
                this.trackingUrlField = value;
            }
        }
        
        public int ActualQuantityShipped {
            get {
                return this.actualQuantityShippedField;
            }
            set {
                this.actualQuantityShippedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class ReturnOrderItemDetail {
        
        private string originalObvifenLineNumberField;
        
        private string originalObvifenLineLevelNumberField;
        
        private string originalClientOrderLineNumberField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalObvifenLineNumber {
            get {
                return this.originalObvifenLineNumberField;
            }
            set {
                this.originalObvifenLineNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalObvifenLineLevelNumber {
            get {
                return this.originalObvifenLineLevelNumberField;
            }
            set {
                this.originalObvifenLineLevelNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OriginalClientOrderLineNumber {
            get {
                return this.originalClientOrderLineNumberField;
            }
            set {
                this.originalClientOrderLineNumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class OrderLineStatus {
        
        private string obvifenOrderLineNumberField;
        
        private string obvifenOrderLineLevelNumberField;
        
        private string clientOrderLineNumberField;
        
        private ReturnOrderItemDetail returnOrderItemDetailField;
        
        private string sourceCodeField;
        
        private string catalogItemNumberField;
        
        private string catalogItemDescriptionField;
        
        private string orderLineSummaryStatusField;
        
        private int effectiveOrderLineTotalQuantityField;
        
        private int orderLineTotalQuantityField;
        
        private int canceledQuantityField;
        
        private int inWareHouseQuantityField;
        
        private int backOrderedQuantityField;
        
        private int returnQuantityField;
        
        private int returnRecievedQuantityField;
        
        private float unitPriceItemField;
        
        private float unitPriceShippingField;
        
        private float unitPriceTaxField;
        
        private float unitPriceOtherField;
        
        private float unitPriceTotalField;
        
        private float orderLinePriceTotalField;
        
        private int shippedQuantityField;
        
        private string requestedShipMethodField;
        
        private OrderItemShippingInfo[] orderItemShippingInfosField;
        
        private OrderItemCustomization[] orderItemCustomizationsField;
        
        private ParticipantRequestOptions participantRequestOptionsField;
        
        private OrderLineStatusUnitPriceDetail[] orderLineStatusUnitPriceDetailsField;
        
        private string expectedBackorderReleaseDateField;
        
        private OrderItemDigitalGoodsInfo orderItemDigitalGoodsInfoField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenOrderLineNumber {
            get {
                return this.obvifenOrderLineNumberField;
            }
            set {
                this.obvifenOrderLineNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenOrderLineLevelNumber {
            get {
                return this.obvifenOrderLineLevelNumberField;
            }
            set {
                this.obvifenOrderLineLevelNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderLineNumber {
            get {
                return this.clientOrderLineNumberField;
            }
            set {
                this.clientOrderLineNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ReturnOrderItemDetail ReturnOrderItemDetail {
            get {
                return this.returnOrderItemDetailField;
            }
            set {
                this.returnOrderItemDetailField = value;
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
        public string CatalogItemDescription {
            get {
                return this.catalogItemDescriptionField;
            }
            set {
                this.catalogItemDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderLineSummaryStatus {
            get {
                return this.orderLineSummaryStatusField;
            }
            set {
                this.orderLineSummaryStatusField = value;
            }
        }
        
        public int EffectiveOrderLineTotalQuantity {
            get {
                return this.effectiveOrderLineTotalQuantityField;
            }
            set {
                this.effectiveOrderLineTotalQuantityField = value;
            }
        }
        
        public int OrderLineTotalQuantity {
            get {
                return this.orderLineTotalQuantityField;
            }
            set {
                this.orderLineTotalQuantityField = value;
            }
        }
        
        public int CanceledQuantity {
            get {
                return this.canceledQuantityField;
            }
            set {
                this.canceledQuantityField = value;
            }
        }
        
        public int InWareHouseQuantity {
            get {
                return this.inWareHouseQuantityField;
            }
            set {
                this.inWareHouseQuantityField = value;
            }
        }
        
        public int BackOrderedQuantity {
            get {
                return this.backOrderedQuantityField;
            }
            set {
                this.backOrderedQuantityField = value;
            }
        }
        
        public int ReturnQuantity {
            get {
                return this.returnQuantityField;
            }
            set {
                this.returnQuantityField = value;
            }
        }
        
        public int ReturnRecievedQuantity {
            get {
                return this.returnRecievedQuantityField;
            }
            set {
                this.returnRecievedQuantityField = value;
            }
        }
        
        public float UnitPriceItem {
            get {
                return this.unitPriceItemField;
            }
            set {
                this.unitPriceItemField = value;
            }
        }
        
        public float UnitPriceShipping {
            get {
                return this.unitPriceShippingField;
            }
            set {
                this.unitPriceShippingField = value;
            }
        }
        
        public float UnitPriceTax {
            get {
                return this.unitPriceTaxField;
            }
            set {
                this.unitPriceTaxField = value;
            }
        }
        
        public float UnitPriceOther {
            get {
                return this.unitPriceOtherField;
            }
            set {
                this.unitPriceOtherField = value;
            }
        }
        
        public float UnitPriceTotal {
            get {
                return this.unitPriceTotalField;
            }
            set {
                this.unitPriceTotalField = value;
            }
        }
        
        public float OrderLinePriceTotal {
            get {
                return this.orderLinePriceTotalField;
            }
            set {
                this.orderLinePriceTotalField = value;
            }
        }
        
        public int ShippedQuantity {
            get {
                return this.shippedQuantityField;
            }
            set {
                this.shippedQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RequestedShipMethod {
            get {
                return this.requestedShipMethodField;
            }
            set {
                this.requestedShipMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemShippingInfos", IsNullable=true)]
        public OrderItemShippingInfo[] OrderItemShippingInfos {
            get {
                return this.orderItemShippingInfosField;
            }
            set {
                this.orderItemShippingInfosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemCustomizations", IsNullable=true)]
        public OrderItemCustomization[] OrderItemCustomizations {
            get {
                return this.orderItemCustomizationsField;
            }
            set {
                this.orderItemCustomizationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantRequestOptions ParticipantRequestOptions {
            get {
                return this.participantRequestOptionsField;
            }
            set {
                this.participantRequestOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLineStatusUnitPriceDetails", IsNullable=true)]
        public OrderLineStatusUnitPriceDetail[] OrderLineStatusUnitPriceDetails {
            get {
                return this.orderLineStatusUnitPriceDetailsField;
            }
            set {
                this.orderLineStatusUnitPriceDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExpectedBackorderReleaseDate {
            get {
                return this.expectedBackorderReleaseDateField;
            }
            set {
                this.expectedBackorderReleaseDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderItemDigitalGoodsInfo OrderItemDigitalGoodsInfo {
            get {
                return this.orderItemDigitalGoodsInfoField;
            }
            set {
                this.orderItemDigitalGoodsInfoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class ParticipantRequestOptions {
        
        private string rushShippingField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RushShipping {
            get {
                return this.rushShippingField;
            }
            set {
                this.rushShippingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.recognition-hub.example/objects/Order")]
    public class ShipToGroupStatus {
        
        private IndividualInformation shipToInformationField;
        
        private OrderLineStatus[] orderLineStatusesField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IndividualInformation ShipToInformation {
            get {
                return this.shipToInformationField;
            }
            set {
                this.shipToInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLineStatuses", IsNullable=true)]
        public OrderLineStatus[] OrderLineStatuses {
            get {
                return this.orderLineStatusesField;
            }
            set {
                this.orderLineStatusesField = value;
            }
        }
    }
}
