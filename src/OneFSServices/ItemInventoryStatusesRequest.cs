namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Inventory")]
    public class ItemInventoryStatusesRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private string availableQuantityTypeField;
        
        private bool? includeExpectedBackorderReleaseDateField;
        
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
        public bool? IncludeExpectedBackorderReleaseDate {
            get {
                return this.includeExpectedBackorderReleaseDateField;
            }
            set {
                this.includeExpectedBackorderReleaseDateField = value;
                this.IncludeExpectedBackorderReleaseDateSpecified = true;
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
}
