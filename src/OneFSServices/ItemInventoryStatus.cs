namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Inventory")]
    public class ItemInventoryStatus {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private string sourceCodeField;
        
        private string catalogItemNumberField;
        
        private string inventoryItemNumberField;
        
        private string inventoryStatusCodeField;
        
        private string onHandStatusField;
        
        private string availableQuantityTypeField;
        
        private int? availableQuantityField;
        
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
        public int? AvailableQuantity {
            get {
                return this.availableQuantityField;
            }
            set {
                this.availableQuantityField = value;
                this.AvailableQuantitySpecified = true;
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
}
