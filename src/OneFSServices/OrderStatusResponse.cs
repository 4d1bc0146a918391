namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Order")]
    public class OrderStatusResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderStatusResult[] orderStatusResultsField;
        
        private ErrorRecord[] orderStatusErrorRecordsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusResults", IsNullable=true)]
        public OrderStatusResult[] OrderStatusResults {
            get {
                return this.orderStatusResultsField;
            }
            set {
                this.orderStatusResultsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderStatusErrorRecords {
            get {
                return this.orderStatusErrorRecordsField;
            }
            set {
                this.orderStatusErrorRecordsField = value;
            }
        }
    }
}
