using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace OneFSServices
{
    [GeneratedCode("wsdl", "4.0.30319.18020")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class OrderEntryOptions
    {
        
        private string clientOrderDateField;
        
        private string orderReleaseDateField;
        
        private string onHoldFlagField;
        
        private string holdToCompleteFlagField;
        
        private string clientReference1Field;
        
        private string clientReference2Field;
        
        private string letterCodeField;
        
        private string priorityCodeField;
        
        private string orderStatusField;
        
        private string clientInvoiceFilterField;
        
        private string externalAccountIdField;
        
        [XmlElementAttribute(IsNullable=true)]
        public string ClientOrderDate {
            get {
                return this.clientOrderDateField;
            }
            set {
                this.clientOrderDateField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string OrderReleaseDate {
            get {
                return this.orderReleaseDateField;
            }
            set {
                this.orderReleaseDateField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string OnHoldFlag {
            get {
                return this.onHoldFlagField;
            }
            set {
                this.onHoldFlagField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string HoldToCompleteFlag {
            get {
                return this.holdToCompleteFlagField;
            }
            set {
                this.holdToCompleteFlagField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string ClientReference1 {
            get {
                return this.clientReference1Field;
            }
            set {
                this.clientReference1Field = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string ClientReference2 {
            get {
                return this.clientReference2Field;
            }
            set {
                this.clientReference2Field = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string LetterCode {
            get {
                return this.letterCodeField;
            }
            set {
                this.letterCodeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string PriorityCode {
            get {
                return this.priorityCodeField;
            }
            set {
                this.priorityCodeField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string ClientInvoiceFilter {
            get {
                return this.clientInvoiceFilterField;
            }
            set {
                this.clientInvoiceFilterField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string ExternalAccountId {
            get {
                return this.externalAccountIdField;
            }
            set {
                this.externalAccountIdField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class OrderEntryResponse
    {

        private string clientOrderNumberField;

        private string obvifenOrderNumberField;

        private bool orderCommitedField;

        private bool orderExistsField;

        private bool successField;

        private bool serverErrorField;

        private OrderErrorSummary orderErrorSummaryField;

        private OrderStatusInfo orderStatusInfoField;

        private ErrorRecord[] orderEntryErrorRecordsField;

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

        public bool OrderCommited
        {
            get
            {
                return this.orderCommitedField;
            }
            set
            {
                this.orderCommitedField = value;
            }
        }

        public bool OrderExists
        {
            get
            {
                return this.orderExistsField;
            }
            set
            {
                this.orderExistsField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("OrderEntryErrorRecords", IsNullable = true)]
        public ErrorRecord[] OrderEntryErrorRecords
        {
            get
            {
                return this.orderEntryErrorRecordsField;
            }
            set
            {
                this.orderEntryErrorRecordsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class BaseOrderItem
    {

        private string clientOrderItemLineNumberField;

        private string shippingMethodField;

        private string obvifenSourceCodeField;

        private string obvifenCatalogItemNumberField;

        private ItemPriceData itemPriceDataField;

        private string quantityField;

        private OrderItemOptions orderItemOptionsField;

        private NameValueParameter[] itemCustomizationsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ClientOrderItemLineNumber
        {
            get
            {
                return this.clientOrderItemLineNumberField;
            }
            set
            {
                this.clientOrderItemLineNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ShippingMethod
        {
            get
            {
                return this.shippingMethodField;
            }
            set
            {
                this.shippingMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ObvifenSourceCode
        {
            get
            {
                return this.obvifenSourceCodeField;
            }
            set
            {
                this.obvifenSourceCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ObvifenCatalogItemNumber
        {
            get
            {
                return this.obvifenCatalogItemNumberField;
            }
            set
            {
                this.obvifenCatalogItemNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ItemPriceData ItemPriceData
        {
            get
            {
                return this.itemPriceDataField;
            }
            set
            {
                this.itemPriceDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public OrderItemOptions OrderItemOptions
        {
            get
            {
                return this.orderItemOptionsField;
            }
            set
            {
                this.orderItemOptionsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ItemCustomizations", IsNullable = true)]
        public NameValueParameter[] ItemCustomizations
        {
            get
            {
                return this.itemCustomizationsField;
            }
            set
            {
                this.itemCustomizationsField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class InternationalNonInventoryOrderItem
    {

        private string vendorNameField;

        private NonInventoryOrderItem nonInventoryOrderItemField;

        private string internationalCatalogItemDescriptionField;

        private string internationalParticipantIdentiferField;

        private string merchVoucherFlagField;

        private string voucherTypeField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string VendorName
        {
            get
            {
                return this.vendorNameField;
            }
            set
            {
                this.vendorNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public NonInventoryOrderItem NonInventoryOrderItem
        {
            get
            {
                return this.nonInventoryOrderItemField;
            }
            set
            {
                this.nonInventoryOrderItemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string InternationalCatalogItemDescription
        {
            get
            {
                return this.internationalCatalogItemDescriptionField;
            }
            set
            {
                this.internationalCatalogItemDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string InternationalParticipantIdentifer
        {
            get
            {
                return this.internationalParticipantIdentiferField;
            }
            set
            {
                this.internationalParticipantIdentiferField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string MerchVoucherFlag
        {
            get
            {
                return this.merchVoucherFlagField;
            }
            set
            {
                this.merchVoucherFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string VoucherType
        {
            get
            {
                return this.voucherTypeField;
            }
            set
            {
                this.voucherTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class NonInventoryOrderItem
    {

        private BaseOrderItem orderItemField;

        private string obvifenItemTypeField;

        private string catalogNumberField;

        private string catalogItemNumberField;

        private string catalogItemDescriptionField;

        private string taxCategory1Field;

        private string taxCategory2Field;

        private string taxCategory3Field;

        private string descriptiveCategory1Field;

        private string descriptiveCategory2Field;

        private string descriptiveCategory3Field;

        private string nonShipTrackingNumberField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public BaseOrderItem OrderItem
        {
            get
            {
                return this.orderItemField;
            }
            set
            {
                this.orderItemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ObvifenItemType
        {
            get
            {
                return this.obvifenItemTypeField;
            }
            set
            {
                this.obvifenItemTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string CatalogNumber
        {
            get
            {
                return this.catalogNumberField;
            }
            set
            {
                this.catalogNumberField = value;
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
        public string CatalogItemDescription
        {
            get
            {
                return this.catalogItemDescriptionField;
            }
            set
            {
                this.catalogItemDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string TaxCategory1
        {
            get
            {
                return this.taxCategory1Field;
            }
            set
            {
                this.taxCategory1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string TaxCategory2
        {
            get
            {
                return this.taxCategory2Field;
            }
            set
            {
                this.taxCategory2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string TaxCategory3
        {
            get
            {
                return this.taxCategory3Field;
            }
            set
            {
                this.taxCategory3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DescriptiveCategory1
        {
            get
            {
                return this.descriptiveCategory1Field;
            }
            set
            {
                this.descriptiveCategory1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DescriptiveCategory2
        {
            get
            {
                return this.descriptiveCategory2Field;
            }
            set
            {
                this.descriptiveCategory2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DescriptiveCategory3
        {
            get
            {
                return this.descriptiveCategory3Field;
            }
            set
            {
                this.descriptiveCategory3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string NonShipTrackingNumber
        {
            get
            {
                return this.nonShipTrackingNumberField;
            }
            set
            {
                this.nonShipTrackingNumberField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://orders.webservices.example/objects/Order")]
    public class ItemPriceData
    {

        private string dollarsPerPointConversionRateField;

        private BillableComponent[] billableComponentsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string DollarsPerPointConversionRate
        {
            get
            {
                return this.dollarsPerPointConversionRateField;
            }
            set
            {
                this.dollarsPerPointConversionRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("BillableComponents", IsNullable = true)]
        public BillableComponent[] BillableComponents
        {
            get
            {
                return this.billableComponentsField;
            }
            set
            {
                this.billableComponentsField = value;
            }
        }
    }

}
