namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Order")]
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
