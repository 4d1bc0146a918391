namespace OneFSServices
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class UpdateOrdersResponse
    {

        private bool successField;

        private bool serverErrorField;

        private UpdateOrderResponse[] updateOrderResponsesField;

        private ErrorRecord[] updateOrderErrorRecordsField;

        public bool Success
        {
            get
            {
                return this.successField;
            }
            set
            {
                this.successField = value;
            }
        }

        public bool ServerError
        {
            get
            {
                return this.serverErrorField;
            }
            set
            {
                this.serverErrorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UpdateOrderResponses", IsNullable = true)]
        public UpdateOrderResponse[] UpdateOrderResponses
        {
            get
            {
                return this.updateOrderResponsesField;
            }
            set
            {
                this.updateOrderResponsesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UpdateOrderErrorRecords", IsNullable = true)]
        public ErrorRecord[] UpdateOrderErrorRecords
        {
            get
            {
                return this.updateOrderErrorRecordsField;
            }
            set
            {
                this.updateOrderErrorRecordsField = value;
            }
        }
    }
    #region UpdateOrder

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class UpdateOrderResponse
    {

        private string obvifenOrderNumberField;

        private string clientOrderNumberField;

        private bool successField;

        private bool serverErrorField;

        private OrderErrorSummary orderErrorSummaryField;

        private OrderStatusInfo orderStatusInfoField;

        private OrderEntryResponse returnOrderResponseField;

        private ErrorRecord[] updateOrderErrorRecordsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ObvifenOrderNumber
        {
            get
            {
                return this.obvifenOrderNumberField;
            }
            set
            {
                this.obvifenOrderNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ClientOrderNumber
        {
            get
            {
                return this.clientOrderNumberField;
            }
            set
            {
                this.clientOrderNumberField = value;
            }
        }

        public bool Success
        {
            get
            {
                return this.successField;
            }
            set
            {
                this.successField = value;
            }
        }

        public bool ServerError
        {
            get
            {
                return this.serverErrorField;
            }
            set
            {
                this.serverErrorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public OrderErrorSummary OrderErrorSummary
        {
            get
            {
                return this.orderErrorSummaryField;
            }
            set
            {
                this.orderErrorSummaryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public OrderStatusInfo OrderStatusInfo
        {
            get
            {
                return this.orderStatusInfoField;
            }
            set
            {
                this.orderStatusInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public OrderEntryResponse ReturnOrderResponse
        {
            get
            {
                return this.returnOrderResponseField;
            }
            set
            {
                this.returnOrderResponseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UpdateOrderErrorRecords", IsNullable = true)]
        public ErrorRecord[] UpdateOrderErrorRecords
        {
            get
            {
                return this.updateOrderErrorRecordsField;
            }
            set
            {
                this.updateOrderErrorRecordsField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class SubmitOrdersResponse
    {

        private bool successField;

        private bool serverErrorField;

        private ErrorRecord[] submitOrdersErrorRecordsField;

        private OrderEntryResponse[] orderEntryResponsesField;

        public bool Success
        {
            get
            {
                return this.successField;
            }
            set
            {
                this.successField = value;
            }
        }

        public bool ServerError
        {
            get
            {
                return this.serverErrorField;
            }
            set
            {
                this.serverErrorField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SubmitOrdersErrorRecords", IsNullable = true)]
        public ErrorRecord[] SubmitOrdersErrorRecords
        {
            get
            {
                return this.submitOrdersErrorRecordsField;
            }
            set
            {
                this.submitOrdersErrorRecordsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OrderEntryResponses", IsNullable = true)]
        public OrderEntryResponse[] OrderEntryResponses
        {
            get
            {
                return this.orderEntryResponsesField;
            }
            set
            {
                this.orderEntryResponsesField = value;
            }
        }
    }
    #endregion

    #region UpdateOrders

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class OrderPaymentAdjustment
    {

        private string paymentCategoryField;

        private string paymentTypeField;

        private string accountIDField;

        private string adjustmentPointAmountField;

        private string adjustmentDollarAmountField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string PaymentCategory
        {
            get
            {
                return this.paymentCategoryField;
            }
            set
            {
                this.paymentCategoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string PaymentType
        {
            get
            {
                return this.paymentTypeField;
            }
            set
            {
                this.paymentTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string AccountID
        {
            get
            {
                return this.accountIDField;
            }
            set
            {
                this.accountIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string AdjustmentPointAmount
        {
            get
            {
                return this.adjustmentPointAmountField;
            }
            set
            {
                this.adjustmentPointAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string AdjustmentDollarAmount
        {
            get
            {
                return this.adjustmentDollarAmountField;
            }
            set
            {
                this.adjustmentDollarAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class OrderLineUpdate
    {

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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ObvifenOrderLineNumber
        {
            get
            {
                return this.obvifenOrderLineNumberField;
            }
            set
            {
                this.obvifenOrderLineNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ClientOrderLineNumber
        {
            get
            {
                return this.clientOrderLineNumberField;
            }
            set
            {
                this.clientOrderLineNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string CatalogItemNumber
        {
            get
            {
                return this.catalogItemNumberField;
            }
            set
            {
                this.catalogItemNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OrderLineActionType
        {
            get
            {
                return this.orderLineActionTypeField;
            }
            set
            {
                this.orderLineActionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ActionQuantity
        {
            get
            {
                return this.actionQuantityField;
            }
            set
            {
                this.actionQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ShipDate
        {
            get
            {
                return this.shipDateField;
            }
            set
            {
                this.shipDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ShipMethod
        {
            get
            {
                return this.shipMethodField;
            }
            set
            {
                this.shipMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string TrackingNumber
        {
            get
            {
                return this.trackingNumberField;
            }
            set
            {
                this.trackingNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string UnitShipCost
        {
            get
            {
                return this.unitShipCostField;
            }
            set
            {
                this.unitShipCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OrderLinePartialRefundBillableComponents", IsNullable = true)]
        public BillableComponent[] OrderLinePartialRefundBillableComponents
        {
            get
            {
                return this.orderLinePartialRefundBillableComponentsField;
            }
            set
            {
                this.orderLinePartialRefundBillableComponentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class OrderUpdate
    {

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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ObvifenOrderNumber
        {
            get
            {
                return this.obvifenOrderNumberField;
            }
            set
            {
                this.obvifenOrderNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ClientOrderNumber
        {
            get
            {
                return this.clientOrderNumberField;
            }
            set
            {
                this.clientOrderNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ExternalMerchantOrderNumber
        {
            get
            {
                return this.externalMerchantOrderNumberField;
            }
            set
            {
                this.externalMerchantOrderNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public UniqueParticipantIdentifier UniqueParticipantIdentifier
        {
            get
            {
                return this.uniqueParticipantIdentifierField;
            }
            set
            {
                this.uniqueParticipantIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string UniqueParticipantToken
        {
            get
            {
                return this.uniqueParticipantTokenField;
            }
            set
            {
                this.uniqueParticipantTokenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string OrderActionType
        {
            get
            {
                return this.orderActionTypeField;
            }
            set
            {
                this.orderActionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string PaymentRefundActionType
        {
            get
            {
                return this.paymentRefundActionTypeField;
            }
            set
            {
                this.paymentRefundActionTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OrderLineUpdates", IsNullable = true)]
        public OrderLineUpdate[] OrderLineUpdates
        {
            get
            {
                return this.orderLineUpdatesField;
            }
            set
            {
                this.orderLineUpdatesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string StandardPaymentAdjustmentPointAmount
        {
            get
            {
                return this.standardPaymentAdjustmentPointAmountField;
            }
            set
            {
                this.standardPaymentAdjustmentPointAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string StandardPaymentAdjustmentDollarAmount
        {
            get
            {
                return this.standardPaymentAdjustmentDollarAmountField;
            }
            set
            {
                this.standardPaymentAdjustmentDollarAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ExternalPaymentAdjustmentPointAmount
        {
            get
            {
                return this.externalPaymentAdjustmentPointAmountField;
            }
            set
            {
                this.externalPaymentAdjustmentPointAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ExternalPaymentAdjustmentDollarAmount
        {
            get
            {
                return this.externalPaymentAdjustmentDollarAmountField;
            }
            set
            {
                this.externalPaymentAdjustmentDollarAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PaymentAdjustments", IsNullable = true)]
        public OrderPaymentAdjustment[] PaymentAdjustments
        {
            get
            {
                return this.paymentAdjustmentsField;
            }
            set
            {
                this.paymentAdjustmentsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OrderPartialRefundBillableComponents", IsNullable = true)]
        public BillableComponent[] OrderPartialRefundBillableComponents
        {
            get
            {
                return this.orderPartialRefundBillableComponentsField;
            }
            set
            {
                this.orderPartialRefundBillableComponentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class UpdateOrdersRequest
    {

        private WebServiceRequest webServiceRequestField;

        private bool? returnUpdatedOrderStatusField;

        private bool returnUpdatedOrderStatusFieldSpecified;

        private OrderStatusDetailOptions orderStatusDetailOptionsField;

        private OrderUpdate[] updateOrderRequestsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WebServiceRequest WebServiceRequest
        {
            get
            {
                return this.webServiceRequestField;
            }
            set
            {
                this.webServiceRequestField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public bool? ReturnUpdatedOrderStatus
        {
            get
            {
                return this.returnUpdatedOrderStatusField;
            }
            set
            {
                this.returnUpdatedOrderStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnUpdatedOrderStatusSpecified
        {
            get
            {
                return this.returnUpdatedOrderStatusFieldSpecified;
            }
            set
            {
                this.returnUpdatedOrderStatusFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public OrderStatusDetailOptions OrderStatusDetailOptions
        {
            get
            {
                return this.orderStatusDetailOptionsField;
            }
            set
            {
                this.orderStatusDetailOptionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("UpdateOrderRequests", IsNullable = true)]
        public OrderUpdate[] UpdateOrderRequests
        {
            get
            {
                return this.updateOrderRequestsField;
            }
            set
            {
                this.updateOrderRequestsField = value;
            }
        }
    }
    #endregion
}
