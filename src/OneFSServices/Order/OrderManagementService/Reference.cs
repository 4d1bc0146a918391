/*
 * Defines the XML-serializable data objects that an order service client sends and receives, plus
 * the result carriers for its asynchronous calls. An OrderEntry holds identifiers, payments and an
 * array of ShipToGroup. Each group pairs one ShipToInfo, which may carry an
 * InternationalShipToInfo address, with its item arrays. OrderItemOptions bundles a
 * ShippingOptions with participant request options, and BatchOrderEntryHeader carries batch-level
 * counts and totals. The data classes are plain field-backed properties with no logic, so their
 * shape and content are set entirely by callers and by XmlSerializer. Each event-args class keeps
 * the object array a completed call produced and exposes its first element, typed, through Result
 * once the base class has checked for an error or cancellation.
 */
namespace OneFSServices.Order.OrderManagementService {
    using System;
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class OrderItemOptions {
        
        /// <summary>
        /// OrderItemOptions keeps two nested option objects and five strings, and a new instance
        /// has all seven null. Every property is tagged XmlElement with IsNullable=true.
        /// XmlSerializer therefore writes a null member as an empty element marked xsi:nil="true"
        /// instead of dropping it, and reads such an element back as null.
        /// </summary>
        private ShippingOptions shippingOptionsField;
        
        /// <summary>
        /// The setter stores the caller's object by reference, without copying it. Changes made to
        /// that object after assignment still show up when this instance is serialized.
        /// </summary>
        private ParticipantRequestOptions participantRequestOptionsField;
        
        /// <summary>
        /// The release date is kept as text, not DateTime, so no parsing or formatting happens on
        /// either side of serialization. Whatever format the caller puts in is exactly what is
        /// sent.
        /// </summary>
        private string itemReleaseDateField;
        
        /// <summary>
        /// LetterCode, LanguageCode and GiftWrapCode accept any string. An empty string serializes
        /// as an empty element, which differs from the nil-marked element written for null, so ""
        /// and null reach the service as two distinct values.
        /// </summary>
        private string letterCodeField;
        
        private string languageCodeField;
        
        private string giftWrapCodeField;
        
        /// <summary>
        /// This is free text for the gift message. XmlSerializer escapes characters such as &lt;
        /// and &amp; when writing, so callers should pass the raw text; already-escaped text would
        /// be escaped a second time.
        /// </summary>
        private string giftWrapTextField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ShippingOptions ShippingOptions {
            get {
                // Each getter returns the backing field directly, with no lazy creation. Reading
                // ShippingOptions on a fresh instance yields null, so callers must assign an
                // object before setting its members.
                return this.shippingOptionsField;
            }
            set {
                // Assigning null is accepted here and later serializes as a nil element rather
                // than being omitted.
                this.shippingOptionsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantRequestOptions ParticipantRequestOptions {
            get {
                return this.participantRequestOptionsField;
            }
            set {
                this.participantRequestOptionsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemReleaseDate {
            get {
                return this.itemReleaseDateField;
            }
            set {
                this.itemReleaseDateField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LetterCode {
            get {
                return this.letterCodeField;
            }
            set {
                this.letterCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LanguageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GiftWrapCode {
            get {
                return this.giftWrapCodeField;
            }
            set {
                this.giftWrapCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GiftWrapText {
            get {
                return this.giftWrapTextField;
            }
            set {
                this.giftWrapTextField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class ShippingOptions {
        
        /// <summary>
        /// ShippingOptions holds fourteen string-typed service options and no logic. Because they
        /// are strings rather than bool or decimal, XmlSerializer copies whatever text is set. The
        /// spelling of a yes/no value or a number is therefore fixed only by agreement with the
        /// service, not by this class.
        /// </summary>
        private string cODField;
        
        private string callTagField;
        
        /// <summary>
        /// DeclaredValue is text too, and no number conversion happens here. A caller that formats
        /// an amount with a comma decimal separator, giving "12,50" instead of "12.50", sends
        /// exactly that.
        /// </summary>
        private string declaredValueField;
        
        private string hazardousMaterialField;
        
        /// <summary>
        /// HazardousMaterial, DangerousGoods and the mail and delivery options below are
        /// independent members. Setting one does not set, clear or check any other.
        /// </summary>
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
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string COD {
            // No element name is given, so the XML element takes the property name: it is written
            // as COD, not cOD. The same holds for every property in these classes, so renaming a
            // property renames its element on the wire.
            get {
                return this.cODField;
            }
            set {
                this.cODField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CallTag {
            get {
                return this.callTagField;
            }
            set {
                this.callTagField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeclaredValue {
            get {
                return this.declaredValueField;
            }
            set {
                this.declaredValueField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HazardousMaterial {
            get {
                return this.hazardousMaterialField;
            }
            set {
                this.hazardousMaterialField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DangerousGoods {
            get {
                return this.dangerousGoodsField;
            }
            set {
                this.dangerousGoodsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OversizedParcel {
            get {
                return this.oversizedParcelField;
            }
            set {
                this.oversizedParcelField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SaturdayDelivery {
            get {
                return this.saturdayDeliveryField;
            }
            set {
                this.saturdayDeliveryField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string DeliveryConfirmation {
            get {
                return this.deliveryConfirmationField;
            }
            set {
                this.deliveryConfirmationField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SignatureRequired {
            get {
                return this.signatureRequiredField;
            }
            set {
                this.signatureRequiredField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HoldAtCarrier {
            get {
                return this.holdAtCarrierField;
            }
            set {
                this.holdAtCarrierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CertifiedMail {
            get {
                return this.certifiedMailField;
            }
            set {
                this.certifiedMailField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ReturnReceipt {
            get {
                return this.returnReceiptField;
            }
            set {
                this.returnReceiptField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RegisteredMail {
            get {
                return this.registeredMailField;
            }
            set {
                this.registeredMailField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string RestrictedDelivery {
            get {
                return this.restrictedDeliveryField;
            }
            set {
                this.restrictedDeliveryField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class ShipToInfo {
        
        /// <summary>
        /// ShipToInfo describes one destination: a recipient object, two strings and an optional
        /// international address. RecipientInformation and InternationalShipToInfo can both be set
        /// at once or both left null. This class enforces no choice between them, and a null one is
        /// still written as a nil element.
        /// </summary>
        private IndividualInformation recipientInformationField;
        
        /// <summary>
        /// ThirdPartyIndicator is a plain string, so its accepted values are not checked here.
        /// </summary>
        private string thirdPartyIndicatorField;
        
        /// <summary>
        /// ShippingText is free text that XmlSerializer escapes on writing and unescapes on
        /// reading. Markup characters in it therefore survive the round trip unchanged.
        /// </summary>
        private string shippingTextField;
        
        private InternationalShipToInfo internationalShipToInfoField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public IndividualInformation RecipientInformation {
            // XmlSerializer does not preserve shared references. If one IndividualInformation
            // instance is assigned to two ShipToInfo objects, it is written out separately under
            // each, and it comes back as two separate objects when read.
            get {
                return this.recipientInformationField;
            }
            set {
                this.recipientInformationField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ThirdPartyIndicator {
            get {
                return this.thirdPartyIndicatorField;
            }
            set {
                this.thirdPartyIndicatorField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShippingText {
            get {
                return this.shippingTextField;
            }
            set {
                this.shippingTextField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InternationalShipToInfo InternationalShipToInfo {
            get {
                return this.internationalShipToInfoField;
            }
            set {
                this.internationalShipToInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class InternationalShipToInfo {
        
        /// <summary>
        /// InternationalShipToInfo is a flat address record of sixteen strings: name, six address
        /// lines, city, region, postal code, country name and code, two phone numbers and an email.
        /// None of them is checked or trimmed. An address that uses three lines leaves AddressLine4
        /// to AddressLine6 null, and each of those is written as a nil element.
        /// </summary>
        private string firstNameField;
        
        private string lastNameField;
        
        /// <summary>
        /// The six address lines are separate members, not an array. An address longer than six
        /// lines has no slot of its own here, so the caller must fit it into these six.
        /// </summary>
        private string addressLine1Field;
        
        private string addressLine2Field;
        
        private string addressLine3Field;
        
        private string addressLine4Field;
        
        private string addressLine5Field;
        
        private string addressLine6Field;
        
        private string cityField;
        
        /// <summary>
        /// StateProvince and PostalCode are free text. A destination without provinces or postal
        /// codes can leave them null.
        /// </summary>
        private string stateProvinceField;
        
        private string postalCodeField;
        
        /// <summary>
        /// Country and CountryCode are stored independently. Setting one neither fills in nor
        /// checks the other, so a mismatched pair is sent as given.
        /// </summary>
        private string countryField;
        
        private string countryCodeField;
        
        /// <summary>
        /// Day and night phone numbers are separate strings with no format rule. Digits, spaces,
        /// plus signs and extensions all pass through unchanged.
        /// </summary>
        private string phoneNumberDayField;
        
        private string phoneNumberNightField;
        
        /// <summary>
        /// The email address is stored and sent as given, with no syntax check.
        /// </summary>
        private string emailAddressField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine1 {
            get {
                return this.addressLine1Field;
            }
            set {
                this.addressLine1Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine2 {
            get {
                return this.addressLine2Field;
            }
            set {
                this.addressLine2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine3 {
            get {
                return this.addressLine3Field;
            }
            set {
                this.addressLine3Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine4 {
            get {
                return this.addressLine4Field;
            }
            set {
                this.addressLine4Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine5 {
            get {
                return this.addressLine5Field;
            }
            set {
                this.addressLine5Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AddressLine6 {
            get {
                return this.addressLine6Field;
            }
            set {
                this.addressLine6Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StateProvince {
            get {
                return this.stateProvinceField;
            }
            set {
                this.stateProvinceField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PhoneNumberDay {
            get {
                return this.phoneNumberDayField;
            }
            set {
                this.phoneNumberDayField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PhoneNumberNight {
            get {
                return this.phoneNumberNightField;
            }
            set {
                this.phoneNumberNightField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class ShipToGroup {
        
        /// <summary>
        /// ShipToGroup ties one destination to the items sent there. Its three arrays use
        /// XmlElement with a name, so XmlSerializer writes each array item as its own sibling
        /// element under the group, with no wrapping list element. For example, a group with two
        /// inventory items yields two InventoryOrderItems elements. On reading, elements with each
        /// name are gathered into the matching array.
        /// </summary>
        private ShipToInfo shipToInfoField;
        
        /// <summary>
        /// The array is typed as BaseOrderItem. An instance of a derived class placed in it can be
        /// written only if the serializer knows that type; otherwise serialization fails with
        /// InvalidOperationException.
        /// </summary>
        private BaseOrderItem[] inventoryOrderItemsField;
        
        /// <summary>
        /// NonInventoryOrderItems and InternationalNonInventoryOrderItems are separate arrays of
        /// distinct types. Nothing here stops one group from filling all three arrays at once, or
        /// from leaving all three null.
        /// </summary>
        private NonInventoryOrderItem[] nonInventoryOrderItemsField;
        
        private InternationalNonInventoryOrderItem[] internationalNonInventoryOrderItemsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ShipToInfo ShipToInfo {
            // Each group has exactly one ShipToInfo slot. Items bound for different destinations
            // therefore need separate groups.
            get {
                return this.shipToInfoField;
            }
            set {
                this.shipToInfoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("InventoryOrderItems", IsNullable=true)]
        public BaseOrderItem[] InventoryOrderItems {
            get {
                return this.inventoryOrderItemsField;
            }
            set {
                this.inventoryOrderItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("NonInventoryOrderItems", IsNullable=true)]
        public NonInventoryOrderItem[] NonInventoryOrderItems {
            get {
                return this.nonInventoryOrderItemsField;
            }
            set {
                this.nonInventoryOrderItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("InternationalNonInventoryOrderItems", IsNullable=true)]
        public InternationalNonInventoryOrderItem[] InternationalNonInventoryOrderItems {
            get {
                return this.internationalNonInventoryOrderItemsField;
            }
            set {
                this.internationalNonInventoryOrderItemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class OrderEntry {
        
        /// <summary>
        /// OrderEntry is one order: two caller-side order numbers, the participant, ship-to groups,
        /// a payment summary and payment records, name/value customizations, options and billable
        /// components. Like the other data classes it only stores what is assigned. Totals in
        /// PaymentSummary are not recomputed from the payment arrays here.
        /// </summary>
        private string clientOrderNumberField;
        
        /// <summary>
        /// ExternalMerchantOrderNumber is kept separate from ClientOrderNumber. Both are strings,
        /// and nothing here relates or validates them.
        /// </summary>
        private string externalMerchantOrderNumberField;
        
        private ParticipantIdentification participantIdentificationField;
        
        /// <summary>
        /// Each ShipToGroups element in the XML becomes one ShipToGroup. An order sent to two
        /// addresses carries two groups, each with its own items.
        /// </summary>
        private ShipToGroup[] shipToGroupsField;
        
        private PaymentSummary paymentSummaryField;
        
        /// <summary>
        /// StandardPayments and ExternalPayments share the PaymentRecord type. On reading,
        /// XmlSerializer sorts records into the two arrays only by element name, so the element
        /// name is the only thing that tells the two kinds of payment apart.
        /// </summary>
        private PaymentRecord[] standardPaymentsField;
        
        private PaymentRecord[] externalPaymentsField;
        
        /// <summary>
        /// Customizations are written as repeated OrderCustomizations elements. Duplicate names are
        /// kept as separate items, since nothing here merges or deduplicates them.
        /// </summary>
        private NameValueParameter[] orderCustomizationsField;
        
        private OrderEntryOptions orderEntryOptionsField;
        
        /// <summary>
        /// Billable components follow the same repeated-element layout. Their order in the array is
        /// the order in which they are written.
        /// </summary>
        private BillableComponent[] orderBillableComponentsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderNumber {
            get {
                return this.clientOrderNumberField;
            }
            set {
                this.clientOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalMerchantOrderNumber {
            get {
                return this.externalMerchantOrderNumberField;
            }
            set {
                this.externalMerchantOrderNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantIdentification ParticipantIdentification {
            get {
                return this.participantIdentificationField;
            }
            set {
                this.participantIdentificationField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("ShipToGroups", IsNullable=true)]
        public ShipToGroup[] ShipToGroups {
            get {
                return this.shipToGroupsField;
            }
            set {
                this.shipToGroupsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentSummary PaymentSummary {
            get {
                return this.paymentSummaryField;
            }
            set {
                this.paymentSummaryField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("StandardPayments", IsNullable=true)]
        public PaymentRecord[] StandardPayments {
            get {
                return this.standardPaymentsField;
            }
            set {
                this.standardPaymentsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("ExternalPayments", IsNullable=true)]
        public PaymentRecord[] ExternalPayments {
            get {
                return this.externalPaymentsField;
            }
            set {
                this.externalPaymentsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OrderCustomizations", IsNullable=true)]
        public NameValueParameter[] OrderCustomizations {
            get {
                return this.orderCustomizationsField;
            }
            set {
                this.orderCustomizationsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderEntryOptions OrderEntryOptions {
            get {
                return this.orderEntryOptionsField;
            }
            set {
                this.orderEntryOptionsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("OrderBillableComponents", IsNullable=true)]
        public BillableComponent[] OrderBillableComponents {
            get {
                return this.orderBillableComponentsField;
            }
            set {
                this.orderBillableComponentsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/Order")]
    public partial class BatchOrderEntryHeader {
        
        /// <summary>
        /// BatchOrderEntryHeader carries batch identity and totals, all as strings, and it computes
        /// nothing. For three orders paying 10.00, 5.50 and 4.50, the caller must itself set
        /// TotalNumberOfOrdersSubmitted to "3" and TotalPaymentAmountOfOrdersSubmitted to "20.00".
        /// Nothing here checks that they match the orders sent.
        /// </summary>
        private string clientPrefixField;
        
        private string clientNumberField;
        
        /// <summary>
        /// Keeping ControlNumber as a string preserves its exact text, so a value such as "007"
        /// keeps its leading zeros.
        /// </summary>
        private string controlNumberField;
        
        /// <summary>
        /// The order date is text with no date conversion, so its format is whatever the caller
        /// supplies.
        /// </summary>
        private string clientOrderDateField;
        
        private string totalNumberOfOrdersSubmittedField;
        
        private string totalPaymentAmountOfOrdersSubmittedField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientPrefix {
            get {
                return this.clientPrefixField;
            }
            set {
                this.clientPrefixField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientNumber {
            get {
                return this.clientNumberField;
            }
            set {
                this.clientNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ControlNumber {
            get {
                return this.controlNumberField;
            }
            set {
                this.controlNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderDate {
            get {
                return this.clientOrderDateField;
            }
            set {
                this.clientOrderDateField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotalNumberOfOrdersSubmitted {
            get {
                return this.totalNumberOfOrdersSubmittedField;
            }
            set {
                this.totalNumberOfOrdersSubmittedField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotalPaymentAmountOfOrdersSubmitted {
            get {
                return this.totalPaymentAmountOfOrdersSubmittedField;
            }
            set {
                this.totalPaymentAmountOfOrdersSubmittedField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doSubmitInventoryOrdersCompletedEventHandler(object sender, doSubmitInventoryOrdersCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doSubmitInventoryOrdersCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// results is the object array the asynchronous call hands over when it finishes, and its
        /// first element holds the call's return value. The array is stored as given, not copied.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// The constructor is internal, so only code in the same assembly creates these arguments.
        /// The base class keeps the exception, the cancelled flag and the caller's userState token,
        /// which lets one handler tell overlapping calls apart.
        /// </summary>
        internal doSubmitInventoryOrdersCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SubmitOrdersResponse Result {
            get {
                // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error if
                // the call failed, or an InvalidOperationException if it was cancelled. In those
                // cases reading Result throws instead of returning a value, so handlers should
                // test Error and Cancelled first.
                this.RaiseExceptionIfNecessary();
                // Only element 0 is read and cast. A null there comes back as null, and an object
                // of another type raises InvalidCastException.
                return ((SubmitOrdersResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doSubmitExternalOrdersCompletedEventHandler(object sender, doSubmitExternalOrdersCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doSubmitExternalOrdersCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the external submit. Its results[0] is expected to be a
        /// SubmitOrdersResponse, the same type that the inventory and international submits return,
        /// so one handler body can read all three.
        /// </summary>
        private object[] results;
        
        internal doSubmitExternalOrdersCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SubmitOrdersResponse Result {
            get {
                // Each read of Result repeats the error and cancellation check. On a failed call
                // it therefore throws on every read, not only the first.
                this.RaiseExceptionIfNecessary();
                return ((SubmitOrdersResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doUpdateInventoryOrdersCompletedEventHandler(object sender, doUpdateInventoryOrdersCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doUpdateInventoryOrdersCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the inventory update. Unlike the submit arguments, its Result
        /// is an UpdateOrdersResponse, so submit and update completions cannot share a typed
        /// handler.
        /// </summary>
        private object[] results;
        
        internal doUpdateInventoryOrdersCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UpdateOrdersResponse Result {
            get {
                // The check sits in the getter, so a handler that never reads Result sees no
                // exception even when the call failed. It must read Error directly to learn of the
                // failure.
                this.RaiseExceptionIfNecessary();
                return ((UpdateOrdersResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doUpdateExternalOrdersCompletedEventHandler(object sender, doUpdateExternalOrdersCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doUpdateExternalOrdersCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the external update. It expects an UpdateOrdersResponse at
        /// index 0, matching the inventory and international update arguments.
        /// </summary>
        private object[] results;
        
        internal doUpdateExternalOrdersCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UpdateOrdersResponse Result {
            get {
                // If the call was cancelled, this throws even when the results array happens to
                // contain a value, because the cancellation check runs before element 0 is
                // touched.
                this.RaiseExceptionIfNecessary();
                return ((UpdateOrdersResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getOrderStatusesCompletedEventHandler(object sender, getOrderStatusesCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getOrderStatusesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the status query, with an OrderStatusesResponse at index 0. The
        /// extended status call returns a distinct OrderStatusesExtendedResponse, so the two
        /// completions are not interchangeable.
        /// </summary>
        private object[] results;
        
        internal getOrderStatusesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public OrderStatusesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast takes the response object as the call produced it. Any further
                // unpacking of the individual statuses is left to the caller.
                return ((OrderStatusesResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getItemInventoryStatusesCompletedEventHandler(object sender, getItemInventoryStatusesCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getItemInventoryStatusesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the item inventory query. Result yields an
        /// ItemInventoryStatusesResponse once the base checks pass.
        /// </summary>
        private object[] results;
        
        internal getItemInventoryStatusesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ItemInventoryStatusesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An index-0 element of any other response type fails here with
                // InvalidCastException, not with a null result.
                return ((ItemInventoryStatusesResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getParticipantConfigurationsCompletedEventHandler(object sender, getParticipantConfigurationsCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getParticipantConfigurationsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the participant configuration query, with a
        /// ParticipantConfigurationsResponse expected at index 0.
        /// </summary>
        private object[] results;
        
        internal getParticipantConfigurationsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ParticipantConfigurationsResponse Result {
            get {
                // The error check comes first, so a failed configuration request surfaces as an
                // exception here and never as a partly filled response.
                this.RaiseExceptionIfNecessary();
                return ((ParticipantConfigurationsResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getParticipantItemsCompletedEventHandler(object sender, getParticipantItemsCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getParticipantItemsCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the participant item query, with a ParticipantItemsResponse
        /// expected at index 0.
        /// </summary>
        private object[] results;
        
        internal getParticipantItemsCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ParticipantItemsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ParticipantItemsResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getOrderLinePricingCompletedEventHandler(object sender, getOrderLinePricingCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getOrderLinePricingCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the pricing query. Result casts element 0 to
        /// OrderLinePricingResponse.
        /// </summary>
        private object[] results;
        
        internal getOrderLinePricingCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public OrderLinePricingResponse Result {
            get {
                // Reading Result after a cancelled pricing call throws InvalidOperationException,
                // so code that cancels a call and then reads Result must catch it or check
                // Cancelled first.
                this.RaiseExceptionIfNecessary();
                return ((OrderLinePricingResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doParticipantLoginCompletedEventHandler(object sender, doParticipantLoginCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doParticipantLoginCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the participant login, with a ParticipantLoginResponse expected
        /// at index 0.
        /// </summary>
        private object[] results;
        
        internal doParticipantLoginCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ParticipantLoginResponse Result {
            get {
                // A failed login call reaches the handler through Error. Result then throws rather
                // than returning an empty response.
                this.RaiseExceptionIfNecessary();
                return ((ParticipantLoginResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doSubmitInternationalOrdersCompletedEventHandler(object sender, doSubmitInternationalOrdersCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doSubmitInternationalOrdersCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the international submit. It shares the SubmitOrdersResponse
        /// result type with the inventory and external submits.
        /// </summary>
        private object[] results;
        
        internal doSubmitInternationalOrdersCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SubmitOrdersResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SubmitOrdersResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doUpdateInternationalOrdersCompletedEventHandler(object sender, doUpdateInternationalOrdersCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doUpdateInternationalOrdersCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the international update. It shares the UpdateOrdersResponse
        /// result type with the other two update calls.
        /// </summary>
        private object[] results;
        
        internal doUpdateInternationalOrdersCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UpdateOrdersResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UpdateOrdersResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doProcessPendingOrderCompletedEventHandler(object sender, doProcessPendingOrderCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doProcessPendingOrderCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the pending-order processing call, with a
        /// ProcessPendingOrderResponse expected at index 0.
        /// </summary>
        private object[] results;
        
        internal doProcessPendingOrderCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ProcessPendingOrderResponse Result {
            get {
                // As with the other arguments, the error and cancellation check guards the cast,
                // so element 0 is read only for a call that finished normally.
                this.RaiseExceptionIfNecessary();
                return ((ProcessPendingOrderResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doUpdatePendingFraudOrderCompletedEventHandler(object sender, doUpdatePendingFraudOrderCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doUpdatePendingFraudOrderCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the pending fraud-order update, with an
        /// UpdatePendingFraudOrderResponse expected at index 0. That type differs from the
        /// UpdateOrdersResponse returned by the order update calls.
        /// </summary>
        private object[] results;
        
        internal doUpdatePendingFraudOrderCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UpdatePendingFraudOrderResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UpdatePendingFraudOrderResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void getOrderStatusesExtendedCompletedEventHandler(object sender, getOrderStatusesExtendedCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getOrderStatusesExtendedCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the extended status query. Result casts element 0 to
        /// OrderStatusesExtendedResponse.
        /// </summary>
        private object[] results;
        
        internal getOrderStatusesExtendedCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public OrderStatusesExtendedResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((OrderStatusesExtendedResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    public delegate void doServerHealthCheckCompletedEventHandler(object sender, doServerHealthCheckCompletedEventArgs e);
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class doServerHealthCheckCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// This holds the result of the health check, with a ServerHealthCheckResponse expected at
        /// index 0.
        /// </summary>
        private object[] results;
        
        internal doServerHealthCheckCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ServerHealthCheckResponse Result {
            get {
                // A failed health-check call shows up as an exception from this getter, not as a
                // null response. A handler that only wants to know whether the call worked can
                // test Error without reading Result at all.
                this.RaiseExceptionIfNecessary();
                return ((ServerHealthCheckResponse)(this.results[0]));
            }
        }
    }
}
