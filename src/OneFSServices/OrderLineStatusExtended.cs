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
    public class OrderLineStatusExtended {
        
        private string obvifenOrderLineNumberField;
        
        private string obvifenOrderLineLevelNumberField;
        
        private string clientOrderLineNumberField;
        
        private string inventoryItemNumberField;
        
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
        
        private OrderLineParameter[] orderLineInfoField;
        
        private bool isOrderLineCancellableField;
        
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
        public string InventoryItemNumber {
            get {
                return this.inventoryItemNumberField;
            }
            set {
                this.inventoryItemNumberField = value;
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
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public OrderLineParameter[] OrderLineInfo {
            get {
                return this.orderLineInfoField;
            }
            set {
                this.orderLineInfoField = value;
            }
        }
        
        public bool isOrderLineCancellable {
            get {
                return this.isOrderLineCancellableField;
            }
            set {
                this.isOrderLineCancellableField = value;
            }
        }
    }
}
#pragma warning restore 1591
