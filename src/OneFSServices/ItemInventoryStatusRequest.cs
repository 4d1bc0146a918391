namespace OneFSServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Inventory")]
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
}
