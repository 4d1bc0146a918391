namespace OneFSServices {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class BatchOrderEntryHeader {
        
        private string clientPrefixField;
        
        private string clientNumberField;
        
        private string controlNumberField;
        
        private string clientOrderDateField;
        
        private string totalNumberOfOrdersSubmittedField;
        
        private string totalPaymentAmountOfOrdersSubmittedField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientPrefix {
            get {
                return this.clientPrefixField;
            }
            set {
                this.clientPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientNumber {
            get {
                return this.clientNumberField;
            }
            set {
                this.clientNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ControlNumber {
            get {
                return this.controlNumberField;
            }
            set {
                this.controlNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderDate {
            get {
                return this.clientOrderDateField;
            }
            set {
                this.clientOrderDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotalNumberOfOrdersSubmitted {
            get {
                return this.totalNumberOfOrdersSubmittedField;
            }
            set {
                this.totalNumberOfOrdersSubmittedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotalPaymentAmountOfOrdersSubmitted {
            get {
                return this.totalPaymentAmountOfOrdersSubmittedField;
            }
            set {
                this.totalPaymentAmountOfOrdersSubmittedField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderStatusDetailOptions {
        
        private System.Nullable<bool> lookupRelatedOrderNumbersField;

        private bool lookupRelatedOrderNumbersFieldSpecified;
        
        private System.Nullable<bool> includeOrderSummaryField;

        private bool includeOrderSummaryFieldSpecified;
        
        private System.Nullable<bool> includeParticipantIdentificationField;

        private bool includeParticipantIdentificationFieldSpecified;
        
        private System.Nullable<bool> includePaymentSummaryField;

        private bool includePaymentSummaryFieldSpecified;
        
        private System.Nullable<bool> includePaymentDetailsField;

        private bool includePaymentDetailsFieldSpecified;
        
        private System.Nullable<bool> includeOrderItemCustomizationsField;

        private bool includeOrderItemCustomizationsFieldSpecified;
        
        private System.Nullable<bool> includeOrderLineDetailsField;

        private bool includeOrderLineDetailsFieldSpecified;
        
        private System.Nullable<bool> includeOrderLineShippingDetailsField;

        private bool includeOrderLineShippingDetailsFieldSpecified;
        
        private System.Nullable<bool> includeReturnOrderDetailsField;

        private bool includeReturnOrderDetailsFieldSpecified;
        
        private System.Nullable<bool> includeDigitalGoodsInformationField;

        private bool includeDigitalGoodsInformationFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> LookupRelatedOrderNumbers {
            get {
                return this.lookupRelatedOrderNumbersField;
            }
            set {
                this.lookupRelatedOrderNumbersField = value;
                this.LookupRelatedOrderNumbersSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LookupRelatedOrderNumbersSpecified {
            get {
                return this.lookupRelatedOrderNumbersFieldSpecified;
            }
            set {
                this.lookupRelatedOrderNumbersFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeOrderSummary {
            get {
                return this.includeOrderSummaryField;
            }
            set {
                this.includeOrderSummaryField = value;
                this.IncludeOrderSummarySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOrderSummarySpecified {
            get {
                return this.includeOrderSummaryFieldSpecified;
            }
            set {
                this.includeOrderSummaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeParticipantIdentification {
            get {
                return this.includeParticipantIdentificationField;
            }
            set {
                this.includeParticipantIdentificationField = value;
                this.IncludeParticipantIdentificationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeParticipantIdentificationSpecified {
            get {
                return this.includeParticipantIdentificationFieldSpecified;
            }
            set {
                this.includeParticipantIdentificationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePaymentSummary {
            get {
                return this.includePaymentSummaryField;
            }
            set {
                this.includePaymentSummaryField = value;
                this.IncludePaymentSummarySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludePaymentSummarySpecified {
            get {
                return this.includePaymentSummaryFieldSpecified;
            }
            set {
                this.includePaymentSummaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludePaymentDetails {
            get {
                return this.includePaymentDetailsField;
            }
            set {
                this.includePaymentDetailsField = value;
                this.IncludePaymentDetailsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludePaymentDetailsSpecified {
            get {
                return this.includePaymentDetailsFieldSpecified;
            }
            set {
                this.includePaymentDetailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeOrderItemCustomizations {
            get {
                return this.includeOrderItemCustomizationsField;
            }
            set {
                this.includeOrderItemCustomizationsField = value;
                this.IncludeOrderItemCustomizationsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOrderItemCustomizationsSpecified {
            get {
                return this.includeOrderItemCustomizationsFieldSpecified;
            }
            set {
                this.includeOrderItemCustomizationsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeOrderLineDetails {
            get {
                return this.includeOrderLineDetailsField;
            }
            set {
                this.includeOrderLineDetailsField = value;
                this.IncludeOrderLineDetailsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOrderLineDetailsSpecified {
            get {
                return this.includeOrderLineDetailsFieldSpecified;
            }
            set {
                this.includeOrderLineDetailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeOrderLineShippingDetails {
            get {
                return this.includeOrderLineShippingDetailsField;
            }
            set {
                this.includeOrderLineShippingDetailsField = value;
                this.IncludeOrderLineShippingDetailsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOrderLineShippingDetailsSpecified {
            get {
                return this.includeOrderLineShippingDetailsFieldSpecified;
            }
            set {
                this.includeOrderLineShippingDetailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeReturnOrderDetails {
            get {
                return this.includeReturnOrderDetailsField;
            }
            set {
                this.includeReturnOrderDetailsField = value;
                this.IncludeReturnOrderDetailsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeReturnOrderDetailsSpecified {
            get {
                return this.includeReturnOrderDetailsFieldSpecified;
            }
            set {
                this.includeReturnOrderDetailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeDigitalGoodsInformation {
            get {
                return this.includeDigitalGoodsInformationField;
            }
            set {
                this.includeDigitalGoodsInformationField = value;
                this.IncludeDigitalGoodsInformationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeDigitalGoodsInformationSpecified {
            get {
                return this.includeDigitalGoodsInformationFieldSpecified;
            }
            set {
                this.includeDigitalGoodsInformationFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/WebService")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class SubmitOrdersRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private System.Nullable<bool> enforceUniqueClientOrderNumberField;

        private bool enforceUniqueClientOrderNumberFieldSpecified;
        
        private OrderStatusDetailOptions orderResponseDetailOptionsField;
        
        private BatchOrderEntryHeader batchOrderEntryHeaderField;
        
        private OrderEntry[] orderEntryRequestsField;
        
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
        public System.Nullable<bool> EnforceUniqueClientOrderNumber {
            get {
                return this.enforceUniqueClientOrderNumberField;
            }
            set {
                this.enforceUniqueClientOrderNumberField = value;
                this.EnforceUniqueClientOrderNumberSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnforceUniqueClientOrderNumberSpecified {
            get {
                return this.enforceUniqueClientOrderNumberFieldSpecified;
            }
            set {
                this.enforceUniqueClientOrderNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusDetailOptions OrderResponseDetailOptions {
            get {
                return this.orderResponseDetailOptionsField;
            }
            set {
                this.orderResponseDetailOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchOrderEntryHeader BatchOrderEntryHeader {
            get {
                return this.batchOrderEntryHeaderField;
            }
            set {
                this.batchOrderEntryHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderEntryRequests", IsNullable=true)]
        public OrderEntry[] OrderEntryRequests {
            get {
                return this.orderEntryRequestsField;
            }
            set {
                this.orderEntryRequestsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class UpdateOrdersRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private System.Nullable<bool> returnUpdatedOrderStatusField;

        private bool returnUpdatedOrderStatusFieldSpecified;
        
        private OrderStatusDetailOptions orderStatusDetailOptionsField;
        
        private OrderUpdate[] updateOrderRequestsField;
        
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
        public System.Nullable<bool> ReturnUpdatedOrderStatus {
            get {
                return this.returnUpdatedOrderStatusField;
            }
            set {
                this.returnUpdatedOrderStatusField = value;
                this.ReturnUpdatedOrderStatusSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnUpdatedOrderStatusSpecified {
            get {
                return this.returnUpdatedOrderStatusFieldSpecified;
            }
            set {
                this.returnUpdatedOrderStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusDetailOptions OrderStatusDetailOptions {
            get {
                return this.orderStatusDetailOptionsField;
            }
            set {
                this.orderStatusDetailOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UpdateOrderRequests", IsNullable=true)]
        public OrderUpdate[] UpdateOrderRequests {
            get {
                return this.updateOrderRequestsField;
            }
            set {
                this.updateOrderRequestsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderUpdate {
        
        private string obvifenOrderNumberField;
        
        private string clientOrderNumberField;
        
        private string externalMerchantOrderNumberField;
        
        private UniqueParticipantIdentifier uniqueParticipantIdentifierField;
        
        private string uniqueParticipantTokenField;
        
        private string orderActionTypeField;
        
        private string paymentRefundActionTypeField;
        
        private OrderLineUpdate[] orderLineUpdatesField;
        
        private string standardPaymentAdjustmentPointAmountField;
        
        private string standardPaymentAdjustmentDollarAmountField;
        
        private string externalPaymentAdjustmentPointAmountField;
        
        private string externalPaymentAdjustmentDollarAmountField;
        
        private OrderPaymentAdjustment[] paymentAdjustmentsField;
        
        private BillableComponent[] orderPartialRefundBillableComponentsField;
        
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
        public string ExternalMerchantOrderNumber {
            get {
                return this.externalMerchantOrderNumberField;
            }
            set {
                this.externalMerchantOrderNumberField = value;
            }
        }
        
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
        public string OrderActionType {
            get {
                return this.orderActionTypeField;
            }
            set {
                this.orderActionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PaymentRefundActionType {
            get {
                return this.paymentRefundActionTypeField;
            }
            set {
                this.paymentRefundActionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLineUpdates", IsNullable=true)]
        public OrderLineUpdate[] OrderLineUpdates {
            get {
                return this.orderLineUpdatesField;
            }
            set {
                this.orderLineUpdatesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardPaymentAdjustmentPointAmount {
            get {
                return this.standardPaymentAdjustmentPointAmountField;
            }
            set {
                this.standardPaymentAdjustmentPointAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StandardPaymentAdjustmentDollarAmount {
            get {
                return this.standardPaymentAdjustmentDollarAmountField;
            }
            set {
                this.standardPaymentAdjustmentDollarAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentAdjustmentPointAmount {
            get {
                return this.externalPaymentAdjustmentPointAmountField;
            }
            set {
                this.externalPaymentAdjustmentPointAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalPaymentAdjustmentDollarAmount {
            get {
                return this.externalPaymentAdjustmentDollarAmountField;
            }
            set {
                this.externalPaymentAdjustmentDollarAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentAdjustments", IsNullable=true)]
        public OrderPaymentAdjustment[] PaymentAdjustments {
            get {
                return this.paymentAdjustmentsField;
            }
            set {
                this.paymentAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderPartialRefundBillableComponents", IsNullable=true)]
        public BillableComponent[] OrderPartialRefundBillableComponents {
            get {
                return this.orderPartialRefundBillableComponentsField;
            }
            set {
                this.orderPartialRefundBillableComponentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderLineUpdate {
        
        private string obvifenOrderLineNumberField;
        
        private string clientOrderLineNumberField;
        
        private string catalogItemNumberField;
        
        private string orderLineActionTypeField;
        
        private string actionQuantityField;
        
        private string shipDateField;
        
        private string shipMethodField;
        
        private string trackingNumberField;
        
        private string unitShipCostField;
        
        private BillableComponent[] orderLinePartialRefundBillableComponentsField;
        
        private NameValueParameter[] itemCustomizationsField;
        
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
        public string ClientOrderLineNumber {
            get {
                return this.clientOrderLineNumberField;
            }
            set {
                this.clientOrderLineNumberField = value;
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
        public string OrderLineActionType {
            get {
                return this.orderLineActionTypeField;
            }
            set {
                this.orderLineActionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ActionQuantity {
            get {
                return this.actionQuantityField;
            }
            set {
                this.actionQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShipMethod {
            get {
                return this.shipMethodField;
            }
            set {
                this.shipMethodField = value;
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
        public string UnitShipCost {
            get {
                return this.unitShipCostField;
            }
            set {
                this.unitShipCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderLinePartialRefundBillableComponents", IsNullable=true)]
        public BillableComponent[] OrderLinePartialRefundBillableComponents {
            get {
                return this.orderLinePartialRefundBillableComponentsField;
            }
            set {
                this.orderLinePartialRefundBillableComponentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemCustomizations", IsNullable=true)]
        public NameValueParameter[] ItemCustomizations {
            get {
                return this.itemCustomizationsField;
            }
            set {
                this.itemCustomizationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderPaymentAdjustment {
        
        private string paymentCategoryField;
        
        private string paymentTypeField;
        
        private string accountIDField;
        
        private string adjustmentPointAmountField;
        
        private string adjustmentDollarAmountField;
        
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
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdjustmentPointAmount {
            get {
                return this.adjustmentPointAmountField;
            }
            set {
                this.adjustmentPointAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AdjustmentDollarAmount {
            get {
                return this.adjustmentDollarAmountField;
            }
            set {
                this.adjustmentDollarAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class UpdateOrdersResponse {
        
        private bool successField;
        private bool serverErrorField;
        
        private UpdateOrderResponse[] updateOrderResponsesField;
        
        private ErrorRecord[] updateOrderErrorRecordsField;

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

        [System.Xml.Serialization.XmlElementAttribute("UpdateOrderResponses", IsNullable=true)]
        public UpdateOrderResponse[] UpdateOrderResponses {
            get {
                return this.updateOrderResponsesField;
            }
            set {
                this.updateOrderResponsesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UpdateOrderErrorRecords", IsNullable=true)]
        public ErrorRecord[] UpdateOrderErrorRecords {
            get {
                return this.updateOrderErrorRecordsField;
            }
            set {
                this.updateOrderErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class UpdateOrderResponse {
        
        private string obvifenOrderNumberField;
        
        private string clientOrderNumberField;
        private bool successField;
        private bool serverErrorField;
        
        private OrderErrorSummary orderErrorSummaryField;
        
        private OrderStatusInfo orderStatusInfoField;
        
        private OrderEntryResponse returnOrderResponseField;
        
        private ErrorRecord[] updateOrderErrorRecordsField;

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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderEntryResponse ReturnOrderResponse {
            get {
                return this.returnOrderResponseField;
            }
            set {
                this.returnOrderResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UpdateOrderErrorRecords", IsNullable=true)]
        public ErrorRecord[] UpdateOrderErrorRecords {
            get {
                return this.updateOrderErrorRecordsField;
            }
            set {
                this.updateOrderErrorRecordsField = value;
            }
        }
    }
}
