namespace OneFSServices.NgccOEClient.ParticipantItemListService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ItemPriceData", Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ItemPriceData1 {
        
        private string isPriceField;
        
        private string wasPriceField;
        
        private string shippingPriceField;
        
        private string taxPriceField;
        
        private string totalPriceField;
        
        private string wasShippingPriceField;
        
        private string wasTaxPriceField;
        
        private string wasTotalPriceField;
        
        private DataPricing[] dataPricingField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string IsPrice {
            get {
                return this.isPriceField;
            }
            set {
                this.isPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WasPrice {
            get {
                return this.wasPriceField;
            }
            set {
                this.wasPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ShippingPrice {
            get {
                return this.shippingPriceField;
            }
            set {
                this.shippingPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TaxPrice {
            get {
                return this.taxPriceField;
            }
            set {
                this.taxPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WasShippingPrice {
            get {
                return this.wasShippingPriceField;
            }
            set {
                this.wasShippingPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WasTaxPrice {
            get {
                return this.wasTaxPriceField;
            }
            set {
                this.wasTaxPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WasTotalPrice {
            get {
                return this.wasTotalPriceField;
            }
            set {
                this.wasTotalPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataPricing", IsNullable=true)]
        public DataPricing[] DataPricing {
            get {
                return this.dataPricingField;
            }
            set {
                this.dataPricingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ImageData {
        
        private string imageTypeField;
        
        private string imageNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ImageType {
            get {
                return this.imageTypeField;
            }
            set {
                this.imageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ImageName {
            get {
                return this.imageNameField;
            }
            set {
                this.imageNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class InventoryItemData {
        
        private string inventoryItemNumberField;
        
        private string itemDescriptionField;
        
        private string primaryFeaturesField;
        
        private string awardHQDetailsField;
        
        private ImageData[] imagesField;
        
        private string estimatedShippingInWeeksField;
        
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
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PrimaryFeatures {
            get {
                return this.primaryFeaturesField;
            }
            set {
                this.primaryFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AwardHQDetails {
            get {
                return this.awardHQDetailsField;
            }
            set {
                this.awardHQDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Images", IsNullable=true)]
        public ImageData[] Images {
            get {
                return this.imagesField;
            }
            set {
                this.imagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EstimatedShippingInWeeks {
            get {
                return this.estimatedShippingInWeeksField;
            }
            set {
                this.estimatedShippingInWeeksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ItemIdentificationData {
        
        private string sourceCodeField;
        
        private string catalogItemNumberField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ItemInventoryStatus {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private string sourceCodeField;
        
        private string catalogItemNumberField;
        
        private string inventoryItemNumberField;
        
        private string inventoryStatusCodeField;
        
        private string onHandStatusField;
        
        private string availableQuantityTypeField;
        
        private System.Nullable<int> availableQuantityField;
        
        private bool availableQuantityFieldSpecified;
        
        private string expectedBackorderReleaseDateField;
        
        private ErrorRecord[] itemInventoryStatusErrorRecordsField;
        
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
        public string InventoryItemNumber {
            get {
                return this.inventoryItemNumberField;
            }
            set {
                this.inventoryItemNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string InventoryStatusCode {
            get {
                return this.inventoryStatusCodeField;
            }
            set {
                this.inventoryStatusCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OnHandStatus {
            get {
                return this.onHandStatusField;
            }
            set {
                this.onHandStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AvailableQuantityType {
            get {
                return this.availableQuantityTypeField;
            }
            set {
                this.availableQuantityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> AvailableQuantity {
            get {
                return this.availableQuantityField;
            }
            set {
                this.availableQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvailableQuantitySpecified {
            get {
                return this.availableQuantityFieldSpecified;
            }
            set {
                this.availableQuantityFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemInventoryStatusErrorRecords", IsNullable=true)]
        public ErrorRecord[] ItemInventoryStatusErrorRecords {
            get {
                return this.itemInventoryStatusErrorRecordsField;
            }
            set {
                this.itemInventoryStatusErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ParticipantItem {
        
        private ItemIdentificationData itemIdentificationDataField;
        
        private InventoryItemData inventoryItemDataField;
        
        private ItemPriceData1 itemPriceDataField;
        
        private ItemInventoryStatus itemInventoryStatusField;
        
        private ShippingMethod[] shippingMethodsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemIdentificationData ItemIdentificationData {
            get {
                return this.itemIdentificationDataField;
            }
            set {
                this.itemIdentificationDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InventoryItemData InventoryItemData {
            get {
                return this.inventoryItemDataField;
            }
            set {
                this.inventoryItemDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemPriceData1 ItemPriceData {
            get {
                return this.itemPriceDataField;
            }
            set {
                this.itemPriceDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemInventoryStatus ItemInventoryStatus {
            get {
                return this.itemInventoryStatusField;
            }
            set {
                this.itemInventoryStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShippingMethods", IsNullable=true)]
        public ShippingMethod[] ShippingMethods {
            get {
                return this.shippingMethodsField;
            }
            set {
                this.shippingMethodsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ParticipantItemListResponse {
        
        private ParticipantItemListRequest participantItemListRequestField;
        
        private ErrorRecord[] participantItemListErrorField;
        
        private ParticipantItem[] participantItemListField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantItemListRequest ParticipantItemListRequest {
            get {
                return this.participantItemListRequestField;
            }
            set {
                this.participantItemListRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantItemListError", IsNullable=true)]
        public ErrorRecord[] ParticipantItemListError {
            get {
                return this.participantItemListErrorField;
            }
            set {
                this.participantItemListErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantItemList", IsNullable=true)]
        public ParticipantItem[] ParticipantItemList {
            get {
                return this.participantItemListField;
            }
            set {
                this.participantItemListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ParticipantItemListRequest {
        
        private string itemListCategoryField;
        
        private string itemListTypeField;
        
        private ItemListOption itemListOptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemListCategory {
            get {
                return this.itemListCategoryField;
            }
            set {
                this.itemListCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ItemListType {
            get {
                return this.itemListTypeField;
            }
            set {
                this.itemListTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ItemListOption ItemListOption {
            get {
                return this.itemListOptionField;
            }
            set {
                this.itemListOptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ItemListOption {
        
        private System.Nullable<bool> includeItemInventoryStatusField;
        
        private bool includeItemInventoryStatusFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeItemInventoryStatus {
            get {
                return this.includeItemInventoryStatusField;
            }
            set {
                this.includeItemInventoryStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeItemInventoryStatusSpecified {
            get {
                return this.includeItemInventoryStatusFieldSpecified;
            }
            set {
                this.includeItemInventoryStatusFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ParticipantItemsResponse {
        
        private bool successField;
        
        private System.Nullable<bool> serverErrorField;
        
        private bool serverErrorFieldSpecified;
        
        private ErrorRecord[] participantItemsErrorRecordsField;
        
        private ParticipantItemListResponse[] participantItemListResponsesField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServerErrorSpecified {
            get {
                return this.serverErrorFieldSpecified;
            }
            set {
                this.serverErrorFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantItemsErrorRecords", IsNullable=true)]
        public ErrorRecord[] ParticipantItemsErrorRecords {
            get {
                return this.participantItemsErrorRecordsField;
            }
            set {
                this.participantItemsErrorRecordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantItemListResponses", IsNullable=true)]
        public ParticipantItemListResponse[] ParticipantItemListResponses {
            get {
                return this.participantItemListResponsesField;
            }
            set {
                this.participantItemListResponsesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ParticipantItemsRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private string participantConfigurationTokenField;
        
        private ParticipantConfiguration participantConfigurationField;
        
        private ParticipantItemListRequest[] participantItemListRequestsField;
        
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
        public string ParticipantConfigurationToken {
            get {
                return this.participantConfigurationTokenField;
            }
            set {
                this.participantConfigurationTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantConfiguration ParticipantConfiguration {
            get {
                return this.participantConfigurationField;
            }
            set {
                this.participantConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantItemListRequests", IsNullable=true)]
        public ParticipantItemListRequest[] ParticipantItemListRequests {
            get {
                return this.participantItemListRequestsField;
            }
            set {
                this.participantItemListRequestsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Configuration")]
    public class ParticipantConfigurationResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private ParticipantConfiguration participantConfigurationField;
        
        private ErrorRecord[] participantConfigurationErrorRecordsField;
        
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
        public ParticipantConfiguration ParticipantConfiguration {
            get {
                return this.participantConfigurationField;
            }
            set {
                this.participantConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantConfigurationErrorRecords", IsNullable=true)]
        public ErrorRecord[] ParticipantConfigurationErrorRecords {
            get {
                return this.participantConfigurationErrorRecordsField;
            }
            set {
                this.participantConfigurationErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Configuration")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Configuration")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Configuration")]
    public class ParticipantConfigurationsRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private System.Nullable<bool> includeParticipantDemographicsField;
        
        private bool includeParticipantDemographicsFieldSpecified;
        
        private System.Nullable<bool> includeParticipantSetupField;
        
        private bool includeParticipantSetupFieldSpecified;
        
        private System.Nullable<bool> includeClientSetupField;
        
        private bool includeClientSetupFieldSpecified;
        
        private System.Nullable<bool> includeParticipantPointBalanceField;
        
        private bool includeParticipantPointBalanceFieldSpecified;
        
        private ParticipantConfigurationRequest[] participantConfigurationRequestsField;
        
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
        public System.Nullable<bool> IncludeParticipantDemographics {
            get {
                return this.includeParticipantDemographicsField;
            }
            set {
                this.includeParticipantDemographicsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeParticipantDemographicsSpecified {
            get {
                return this.includeParticipantDemographicsFieldSpecified;
            }
            set {
                this.includeParticipantDemographicsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeParticipantSetup {
            get {
                return this.includeParticipantSetupField;
            }
            set {
                this.includeParticipantSetupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeParticipantSetupSpecified {
            get {
                return this.includeParticipantSetupFieldSpecified;
            }
            set {
                this.includeParticipantSetupFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeClientSetup {
            get {
                return this.includeClientSetupField;
            }
            set {
                this.includeClientSetupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeClientSetupSpecified {
            get {
                return this.includeClientSetupFieldSpecified;
            }
            set {
                this.includeClientSetupFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeParticipantPointBalance {
            get {
                return this.includeParticipantPointBalanceField;
            }
            set {
                this.includeParticipantPointBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeParticipantPointBalanceSpecified {
            get {
                return this.includeParticipantPointBalanceFieldSpecified;
            }
            set {
                this.includeParticipantPointBalanceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantConfigurationRequests", IsNullable=true)]
        public ParticipantConfigurationRequest[] ParticipantConfigurationRequests {
            get {
                return this.participantConfigurationRequestsField;
            }
            set {
                this.participantConfigurationRequestsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ItemInventoryStatusesResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private ItemInventoryStatus[] itemInventoryStatusesField;
        
        private ErrorRecord[] itemInventoryStatusesErrorRecordsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ItemInventoryStatuses", IsNullable=true)]
        public ItemInventoryStatus[] ItemInventoryStatuses {
            get {
                return this.itemInventoryStatusesField;
            }
            set {
                this.itemInventoryStatusesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemInventoryStatusesErrorRecords", IsNullable=true)]
        public ErrorRecord[] ItemInventoryStatusesErrorRecords {
            get {
                return this.itemInventoryStatusesErrorRecordsField;
            }
            set {
                this.itemInventoryStatusesErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ItemInventoryStatusRequest {
        
        private string sourceCodeField;
        
        private string catalogItemNumberField;
        
        private string inventoryItemNumberField;
        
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
        public string InventoryItemNumber {
            get {
                return this.inventoryItemNumberField;
            }
            set {
                this.inventoryItemNumberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Inventory")]
    public class ItemInventoryStatusesRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private string availableQuantityTypeField;
        
        private System.Nullable<bool> includeExpectedBackorderReleaseDateField;
        
        private bool includeExpectedBackorderReleaseDateFieldSpecified;
        
        private ItemInventoryStatusRequest[] itemInventoryStatusRequestsField;
        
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
        public string AvailableQuantityType {
            get {
                return this.availableQuantityTypeField;
            }
            set {
                this.availableQuantityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> IncludeExpectedBackorderReleaseDate {
            get {
                return this.includeExpectedBackorderReleaseDateField;
            }
            set {
                this.includeExpectedBackorderReleaseDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeExpectedBackorderReleaseDateSpecified {
            get {
                return this.includeExpectedBackorderReleaseDateFieldSpecified;
            }
            set {
                this.includeExpectedBackorderReleaseDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemInventoryStatusRequests", IsNullable=true)]
        public ItemInventoryStatusRequest[] ItemInventoryStatusRequests {
            get {
                return this.itemInventoryStatusRequestsField;
            }
            set {
                this.itemInventoryStatusRequestsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.awardhq.com/objects/Order")]
    public class OrderStatusResult {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderStatusInfo orderStatusInfoField;
        
        private ErrorRecord[] orderStatusResultErrorRecordsField;
        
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
        public OrderStatusInfo OrderStatusInfo {
            get {
                return this.orderStatusInfoField;
            }
            set {
                this.orderStatusInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusResultErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderStatusResultErrorRecords {
            get {
                return this.orderStatusResultErrorRecordsField;
            }
            set {
                this.orderStatusResultErrorRecordsField = value;
            }
        }
    }
}
