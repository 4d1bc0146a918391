namespace OE1FSUniversalOrderService {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/WebService")]
    public class WebServiceException {
        
        private bool serverExceptionField;
        
        private string exceptionTypeField;
        
        private string exceptionMessageField;
        
        private string publicMessageField;
        
        public bool serverException {
            get {
                return this.serverExceptionField;
            }
            set {
                this.serverExceptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string exceptionType {
            get {
                return this.exceptionTypeField;
            }
            set {
                this.exceptionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string exceptionMessage {
            get {
                return this.exceptionMessageField;
            }
            set {
                this.exceptionMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string publicMessage {
            get {
                return this.publicMessageField;
            }
            set {
                this.publicMessageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doSubmitInventoryOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doSubmitInventoryOrdersRequest", Namespace="https://oe1fs.webservices.calvarex.com/services/OE1FSWebService", Order=0)]
        public SubmitOrdersRequest doSubmitInventoryOrdersRequest1;
        
        public doSubmitInventoryOrdersRequest() {
        }
        
        public doSubmitInventoryOrdersRequest(SubmitOrdersRequest doSubmitInventoryOrdersRequest1) {
            this.doSubmitInventoryOrdersRequest1 = doSubmitInventoryOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doSubmitExternalOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doSubmitExternalOrdersRequest", Namespace="https://oe1fs.webservices.calvarex.com/services/OE1FSWebService", Order=0)]
        public SubmitOrdersRequest doSubmitExternalOrdersRequest1;
        
        public doSubmitExternalOrdersRequest() {
        }
        
        public doSubmitExternalOrdersRequest(SubmitOrdersRequest doSubmitExternalOrdersRequest1) {
            this.doSubmitExternalOrdersRequest1 = doSubmitExternalOrdersRequest1;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateInventoryOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateInventoryOrdersRequest", Namespace="https://oe1fs.webservices.calvarex.com/services/OE1FSWebService", Order=0)]
        public UpdateOrdersRequest doUpdateInventoryOrdersRequest1;
        
        public doUpdateInventoryOrdersRequest() {
        }
        
        public doUpdateInventoryOrdersRequest(UpdateOrdersRequest doUpdateInventoryOrdersRequest1) {
            this.doUpdateInventoryOrdersRequest1 = doUpdateInventoryOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateInventoryOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateInventoryOrdersResponse", Namespace="https://oe1fs.webservices.calvarex.com/services/OE1FSWebService", Order=0)]
        public UpdateOrdersResponse doUpdateInventoryOrdersResponse1;
        
        public doUpdateInventoryOrdersResponse() {
        }
        
        public doUpdateInventoryOrdersResponse(UpdateOrdersResponse doUpdateInventoryOrdersResponse1) {
            this.doUpdateInventoryOrdersResponse1 = doUpdateInventoryOrdersResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateExternalOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateExternalOrdersRequest", Namespace="https://oe1fs.webservices.calvarex.com/services/OE1FSWebService", Order=0)]
        public UpdateOrdersRequest doUpdateExternalOrdersRequest1;
        
        public doUpdateExternalOrdersRequest() {
        }
        
        public doUpdateExternalOrdersRequest(UpdateOrdersRequest doUpdateExternalOrdersRequest1) {
            this.doUpdateExternalOrdersRequest1 = doUpdateExternalOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateExternalOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateExternalOrdersResponse", Namespace="https://oe1fs.webservices.calvarex.com/services/OE1FSWebService", Order=0)]
        public UpdateOrdersResponse doUpdateExternalOrdersResponse1;
        
        public doUpdateExternalOrdersResponse() {
        }
        
        public doUpdateExternalOrdersResponse(UpdateOrdersResponse doUpdateExternalOrdersResponse1) {
            this.doUpdateExternalOrdersResponse1 = doUpdateExternalOrdersResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderStatusesRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private OrderStatusDetailOptions orderStatusDetailOptionsField;
        
        private OrderStatusRequest[] orderStatusRequestsField;
        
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
        public OrderStatusDetailOptions OrderStatusDetailOptions {
            get {
                return this.orderStatusDetailOptionsField;
            }
            set {
                this.orderStatusDetailOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusRequests", IsNullable=true)]
        public OrderStatusRequest[] OrderStatusRequests {
            get {
                return this.orderStatusRequestsField;
            }
            set {
                this.orderStatusRequestsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderStatusRequest {
        
        private UniqueParticipantIdentifier uniqueParticipantIdentifierField;
        
        private string uniqueParticipantTokenField;
        
        private string obvifenOrderNumberField;
        
        private string clientOrderNumberField;
        
        private OrderStatusResultsFilterOptions orderStatusResultsFilterOptionsField;
        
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
        public OrderStatusResultsFilterOptions OrderStatusResultsFilterOptions {
            get {
                return this.orderStatusResultsFilterOptionsField;
            }
            set {
                this.orderStatusResultsFilterOptionsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderStatusResultsFilterOptions {
        
        private OptionChoice[] orderStatusOptionsField;
        
        private OptionChoice[] orderTypeOptionsField;
        
        private OptionChoice[] orderMerchantOptionsField;
        
        private string orderEnteredDateBeginField;
        
        private string orderEnteredDateEndField;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusOptions", IsNullable=true)]
        public OptionChoice[] OrderStatusOptions {
            get {
                return this.orderStatusOptionsField;
            }
            set {
                this.orderStatusOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderTypeOptions", IsNullable=true)]
        public OptionChoice[] OrderTypeOptions {
            get {
                return this.orderTypeOptionsField;
            }
            set {
                this.orderTypeOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderMerchantOptions", IsNullable=true)]
        public OptionChoice[] OrderMerchantOptions {
            get {
                return this.orderMerchantOptionsField;
            }
            set {
                this.orderMerchantOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderEnteredDateBegin {
            get {
                return this.orderEnteredDateBeginField;
            }
            set {
                this.orderEnteredDateBeginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderEnteredDateEnd {
            get {
                return this.orderEnteredDateEndField;
            }
            set {
                this.orderEnteredDateEndField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/WebService")]
    public class OptionChoice {
        
        private System.Nullable<bool> excludeChoiceValueField;
        
        private bool excludeChoiceValueFieldSpecified;
        
        private string choiceValueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ExcludeChoiceValue {
            get {
                return this.excludeChoiceValueField;
            }
            set {
                this.excludeChoiceValueField = value;
                this.ExcludeChoiceValueSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExcludeChoiceValueSpecified {
            get {
                return this.excludeChoiceValueFieldSpecified;
            }
            set {
                this.excludeChoiceValueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ChoiceValue {
            get {
                return this.choiceValueField;
            }
            set {
                this.choiceValueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderStatusesResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderStatusResponse[] orderStatusResponsesField;
        
        private ErrorRecord[] orderStatusesErrorRecordsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusResponses", IsNullable=true)]
        public OrderStatusResponse[] OrderStatusResponses {
            get {
                return this.orderStatusResponsesField;
            }
            set {
                this.orderStatusResponsesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusesErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderStatusesErrorRecords {
            get {
                return this.orderStatusesErrorRecordsField;
            }
            set {
                this.orderStatusesErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class OrderStatusResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderStatusResult[] orderStatusResultsField;
        
        private ErrorRecord[] orderStatusErrorRecordsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusResults", IsNullable=true)]
        public OrderStatusResult[] OrderStatusResults {
            get {
                return this.orderStatusResultsField;
            }
            set {
                this.orderStatusResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderStatusErrorRecords {
            get {
                return this.orderStatusErrorRecordsField;
            }
            set {
                this.orderStatusErrorRecordsField = value;
            }
        }
    }
}
