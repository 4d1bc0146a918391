namespace OE1FSUniversalOrderService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/WebService")]
    public partial class ErrorRecord {
        
        private System.Nullable<int> objectIndexField;
        
        private bool objectIndexFieldSpecified;
        
        private string objectIdentifierField;
        
        private bool warningOnlyField;
        
        private string errorPrefixField;
        
        private string errorNumberField;
        
        private string errorDescriptionField;
        
        private string errorTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ObjectIndex {
            get {
                return this.objectIndexField;
            }
            set {
                this.objectIndexField = value;
                this.ObjectIndexSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectIndexSpecified {
            get {
                return this.objectIndexFieldSpecified;
            }
            set {
                this.objectIndexFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObjectIdentifier {
            get {
                return this.objectIdentifierField;
            }
            set {
                this.objectIdentifierField = value;
            }
        }
        
        public bool WarningOnly {
            get {
                return this.warningOnlyField;
            }
            set {
                this.warningOnlyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorPrefix {
            get {
                return this.errorPrefixField;
            }
            set {
                this.errorPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorNumber {
            get {
                return this.errorNumberField;
            }
            set {
                this.errorNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class SubmitOrdersResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private ErrorRecord[] submitOrdersErrorRecordsField;
        
        private OrderEntryResponse[] orderEntryResponsesField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("SubmitOrdersErrorRecords", IsNullable=true)]
        public ErrorRecord[] SubmitOrdersErrorRecords {
            get {
                return this.submitOrdersErrorRecordsField;
            }
            set {
                this.submitOrdersErrorRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderEntryResponses", IsNullable=true)]
        public OrderEntryResponse[] OrderEntryResponses {
            get {
                return this.orderEntryResponsesField;
            }
            set {
                this.orderEntryResponsesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class OrderEntryOptions {
        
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
        public string OrderReleaseDate {
            get {
                return this.orderReleaseDateField;
            }
            set {
                this.orderReleaseDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OnHoldFlag {
            get {
                return this.onHoldFlagField;
            }
            set {
                this.onHoldFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HoldToCompleteFlag {
            get {
                return this.holdToCompleteFlagField;
            }
            set {
                this.holdToCompleteFlagField = value;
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
        public string LetterCode {
            get {
                return this.letterCodeField;
            }
            set {
                this.letterCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PriorityCode {
            get {
                return this.priorityCodeField;
            }
            set {
                this.priorityCodeField = value;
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
        public string ClientInvoiceFilter {
            get {
                return this.clientInvoiceFilterField;
            }
            set {
                this.clientInvoiceFilterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalAccountId {
            get {
                return this.externalAccountIdField;
            }
            set {
                this.externalAccountIdField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class InternationalNonInventoryOrderItem {
        
        private string vendorNameField;
        
        private NonInventoryOrderItem nonInventoryOrderItemField;
        
        private string internationalCatalogItemDescriptionField;
        
        private string internationalParticipantIdentiferField;
        
        private string merchVoucherFlagField;
        
        private string voucherTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VendorName {
            get {
                return this.vendorNameField;
            }
            set {
                this.vendorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NonInventoryOrderItem NonInventoryOrderItem {
            get {
                return this.nonInventoryOrderItemField;
            }
            set {
                this.nonInventoryOrderItemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InternationalCatalogItemDescription {
            get {
                return this.internationalCatalogItemDescriptionField;
            }
            set {
                this.internationalCatalogItemDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InternationalParticipantIdentifer {
            get {
                return this.internationalParticipantIdentiferField;
            }
            set {
                this.internationalParticipantIdentiferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MerchVoucherFlag {
            get {
                return this.merchVoucherFlagField;
            }
            set {
                this.merchVoucherFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string VoucherType {
            get {
                return this.voucherTypeField;
            }
            set {
                this.voucherTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class NonInventoryOrderItem {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BaseOrderItem OrderItem {
            get {
                return this.orderItemField;
            }
            set {
                this.orderItemField = value;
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
        public string CatalogNumber {
            get {
                return this.catalogNumberField;
            }
            set {
                this.catalogNumberField = value;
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
        public string TaxCategory1 {
            get {
                return this.taxCategory1Field;
            }
            set {
                this.taxCategory1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TaxCategory2 {
            get {
                return this.taxCategory2Field;
            }
            set {
                this.taxCategory2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TaxCategory3 {
            get {
                return this.taxCategory3Field;
            }
            set {
                this.taxCategory3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DescriptiveCategory1 {
            get {
                return this.descriptiveCategory1Field;
            }
            set {
                this.descriptiveCategory1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DescriptiveCategory2 {
            get {
                return this.descriptiveCategory2Field;
            }
            set {
                this.descriptiveCategory2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DescriptiveCategory3 {
            get {
                return this.descriptiveCategory3Field;
            }
            set {
                this.descriptiveCategory3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string NonShipTrackingNumber {
            get {
                return this.nonShipTrackingNumberField;
            }
            set {
                this.nonShipTrackingNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class BaseOrderItem {
        
        private string clientOrderItemLineNumberField;
        
        private string shippingMethodField;
        
        private string obvifenSourceCodeField;
        
        private string obvifenCatalogItemNumberField;
        
        private ItemPriceData itemPriceDataField;
        
        private string quantityField;
        
        private OrderItemOptions orderItemOptionsField;
        
        private NameValueParameter[] itemCustomizationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderItemLineNumber {
            get {
                return this.clientOrderItemLineNumberField;
            }
            set {
                this.clientOrderItemLineNumberField = value;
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
        public string ObvifenSourceCode {
            get {
                return this.obvifenSourceCodeField;
            }
            set {
                this.obvifenSourceCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ObvifenCatalogItemNumber {
            get {
                return this.obvifenCatalogItemNumberField;
            }
            set {
                this.obvifenCatalogItemNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemPriceData ItemPriceData {
            get {
                return this.itemPriceDataField;
            }
            set {
                this.itemPriceDataField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderItemOptions OrderItemOptions {
            get {
                return this.orderItemOptionsField;
            }
            set {
                this.orderItemOptionsField = value;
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
    public partial class ItemPriceData {
        
        private string dollarsPerPointConversionRateField;
        
        private BillableComponent[] billableComponentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DollarsPerPointConversionRate {
            get {
                return this.dollarsPerPointConversionRateField;
            }
            set {
                this.dollarsPerPointConversionRateField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class BillableComponent {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class OrderItemOptions {
        
        private ShippingOptions shippingOptionsField;
        
        private ParticipantRequestOptions participantRequestOptionsField;
        
        private string itemReleaseDateField;
        
        private string letterCodeField;
        
        private string languageCodeField;
        
        private string giftWrapCodeField;
        
        private string giftWrapTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ShippingOptions ShippingOptions {
            get {
                return this.shippingOptionsField;
            }
            set {
                this.shippingOptionsField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemReleaseDate {
            get {
                return this.itemReleaseDateField;
            }
            set {
                this.itemReleaseDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LetterCode {
            get {
                return this.letterCodeField;
            }
            set {
                this.letterCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GiftWrapCode {
            get {
                return this.giftWrapCodeField;
            }
            set {
                this.giftWrapCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GiftWrapText {
            get {
                return this.giftWrapTextField;
            }
            set {
                this.giftWrapTextField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class ShippingOptions {
        
        private string cODField;
        
        private string callTagField;
        
        private string declaredValueField;
        
        private string hazardousMaterialField;
        
        private string dangerousGoodsField;
        
        private string oversizedParcelField;
        
        private string saturdayDeliveryField;
        
        private string deliveryConfirmationField;
        
        private string signatureRequiredField;
        
        private string holdAtCarrierField;
        
        private string certifiedMailField;
        
        private string returnReceiptField;
        
        private string registeredMailField;
        
        private string restrictedDeliveryField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string COD {
            get {
                return this.cODField;
            }
            set {
                this.cODField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CallTag {
            get {
                return this.callTagField;
            }
            set {
                this.callTagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeclaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HazardousMaterial {
            get {
                return this.hazardousMaterialField;
            }
            set {
                this.hazardousMaterialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DangerousGoods {
            get {
                return this.dangerousGoodsField;
            }
            set {
                this.dangerousGoodsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OversizedParcel {
            get {
                return this.oversizedParcelField;
            }
            set {
                this.oversizedParcelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaturdayDelivery {
            get {
                return this.saturdayDeliveryField;
            }
            set {
                this.saturdayDeliveryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeliveryConfirmation {
            get {
                return this.deliveryConfirmationField;
            }
            set {
                this.deliveryConfirmationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SignatureRequired {
            get {
                return this.signatureRequiredField;
            }
            set {
                this.signatureRequiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HoldAtCarrier {
            get {
                return this.holdAtCarrierField;
            }
            set {
                this.holdAtCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CertifiedMail {
            get {
                return this.certifiedMailField;
            }
            set {
                this.certifiedMailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RegisteredMail {
            get {
                return this.registeredMailField;
            }
            set {
                this.registeredMailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RestrictedDelivery {
            get {
                return this.restrictedDeliveryField;
            }
            set {
                this.restrictedDeliveryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class InternationalShipToInfo {
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string addressLine4Field;
        
        private string addressLine5Field;
        
        private string addressLine6Field;
        
        private string cityField;
        
        private string stateProvinceField;
        
        private string postalCodeField;
        
        private string countryField;
        
        private string countryCodeField;
        
        private string phoneNumberDayField;
        
        private string phoneNumberNightField;
        
        private string emailAddressField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine3 {
            get {
                return this.addressLine3Field;
            }
            set {
                this.addressLine3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine4 {
            get {
                return this.addressLine4Field;
            }
            set {
                this.addressLine4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine5 {
            get {
                return this.addressLine5Field;
            }
            set {
                this.addressLine5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine6 {
            get {
                return this.addressLine6Field;
            }
            set {
                this.addressLine6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                this.stateProvinceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PhoneNumberDay {
            get {
                return this.phoneNumberDayField;
            }
            set {
                this.phoneNumberDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PhoneNumberNight {
            get {
                return this.phoneNumberNightField;
            }
            set {
                this.phoneNumberNightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class ShipToInfo {
        
        private IndividualInformation recipientInformationField;
        
        private string thirdPartyIndicatorField;
        
        private string shippingTextField;
        
        private InternationalShipToInfo internationalShipToInfoField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IndividualInformation RecipientInformation {
            get {
                return this.recipientInformationField;
            }
            set {
                this.recipientInformationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ThirdPartyIndicator {
            get {
                return this.thirdPartyIndicatorField;
            }
            set {
                this.thirdPartyIndicatorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShippingText {
            get {
                return this.shippingTextField;
            }
            set {
                this.shippingTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InternationalShipToInfo InternationalShipToInfo {
            get {
                return this.internationalShipToInfoField;
            }
            set {
                this.internationalShipToInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public partial class ShipToGroup {
        
        private ShipToInfo shipToInfoField;
        
        private BaseOrderItem[] inventoryOrderItemsField;
        
        private NonInventoryOrderItem[] nonInventoryOrderItemsField;
        
        private InternationalNonInventoryOrderItem[] internationalNonInventoryOrderItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ShipToInfo ShipToInfo {
            get {
                return this.shipToInfoField;
            }
            set {
                this.shipToInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InventoryOrderItems", IsNullable=true)]
        public BaseOrderItem[] InventoryOrderItems {
            get {
                return this.inventoryOrderItemsField;
            }
            set {
                this.inventoryOrderItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NonInventoryOrderItems", IsNullable=true)]
        public NonInventoryOrderItem[] NonInventoryOrderItems {
            get {
                return this.nonInventoryOrderItemsField;
            }
            set {
                this.nonInventoryOrderItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InternationalNonInventoryOrderItems", IsNullable=true)]
        public InternationalNonInventoryOrderItem[] InternationalNonInventoryOrderItems {
            get {
                return this.internationalNonInventoryOrderItemsField;
            }
            set {
                this.internationalNonInventoryOrderItemsField = value;
            }
        }
    }
}
