namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Order")]
    public class OrderStatusesResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderStatusResponse[] orderStatusResponsesField;
        
        private ErrorRecord[] orderStatusesErrorRecordsField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusResponses", IsNullable=true)]
        public OrderStatusResponse[] OrderStatusResponses {
            get {
                return this.orderStatusResponsesField;
            }
            set {
                this.orderStatusResponsesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusesErrorRecords", IsNullable=true)]
        public ErrorRecord[] OrderStatusesErrorRecords {
            get {
                return this.orderStatusesErrorRecordsField;
            }
            set {
                this.orderStatusesErrorRecordsField = value;
            }
        }
    }
}
