using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

#pragma warning disable 1591

namespace OneFSServices {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.orderhub.example/objects/Order")]
    public class OrderStatusExtendedDetail {
        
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
        
        private bool isOrderCancellableField;
        
        private CustomParameter[] orderParametersField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ShipToGroupStatusesExtended", IsNullable=true)]
        public ShipToGroupStatusExtended[] ShipToGroupStatusesExtended {
            get {
                return this.shipToGroupStatusesExtendedField;
            }
            set {
                this.shipToGroupStatusesExtendedField = value;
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
        
        public bool isOrderCancellable {
            get {
                return this.isOrderCancellableField;
            }
            set {
                this.isOrderCancellableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CustomParameter[] orderParameters {
            get {
                return this.orderParametersField;
            }
            set {
                this.orderParametersField = value;
            }
        }
    }
}
#pragma warning restore 1591
