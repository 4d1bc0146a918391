namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Order")]
    public class OrderStatusesRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private OrderStatusDetailOptions orderStatusDetailOptionsField;
        
        private OrderStatusRequest[] orderStatusRequestsField;
        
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
        public OrderStatusDetailOptions OrderStatusDetailOptions {
            get {
                return this.orderStatusDetailOptionsField;
            }
            set {
                this.orderStatusDetailOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusRequests", IsNullable=true)]
        public OrderStatusRequest[] OrderStatusRequests {
            get {
                return this.orderStatusRequestsField;
            }
            set {
                this.orderStatusRequestsField = value;
            }
        }
    }
}
