namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Inventory")]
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
}
