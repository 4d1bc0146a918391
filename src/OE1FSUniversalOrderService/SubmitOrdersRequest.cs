namespace OE1FSUniversalOrderService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/WebService")]
    public class WebServiceRequest {
        
        private string partnerIdentifierField;
        
        private string clientIdentifierField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string PartnerIdentifier {
            get {
                return this.partnerIdentifierField;
            }
            set {
                this.partnerIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientIdentifier {
            get {
                return this.clientIdentifierField;
            }
            set {
                this.clientIdentifierField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
    public class SubmitOrdersRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private System.Nullable<bool> enforceUniqueClientOrderNumberField;
        
        private bool enforceUniqueClientOrderNumberFieldSpecified;
        
        private OrderStatusDetailOptions orderResponseDetailOptionsField;
        
        private BatchOrderEntryHeader batchOrderEntryHeaderField;
        
        private OrderEntry[] orderEntryRequestsField;
        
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
        public System.Nullable<bool> EnforceUniqueClientOrderNumber {
            get {
                return this.enforceUniqueClientOrderNumberField;
            }
            set {
                this.enforceUniqueClientOrderNumberField = value;
                this.EnforceUniqueClientOrderNumberSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnforceUniqueClientOrderNumberSpecified {
            get {
                return this.enforceUniqueClientOrderNumberFieldSpecified;
            }
            set {
                this.enforceUniqueClientOrderNumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusDetailOptions OrderResponseDetailOptions {
            get {
                return this.orderResponseDetailOptionsField;
            }
            set {
                this.orderResponseDetailOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BatchOrderEntryHeader BatchOrderEntryHeader {
            get {
                return this.batchOrderEntryHeaderField;
            }
            set {
                this.batchOrderEntryHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderEntryRequests", IsNullable=true)]
        public OrderEntry[] OrderEntryRequests {
            get {
                return this.orderEntryRequestsField;
            }
            set {
                this.orderEntryRequestsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.calvarex.com/objects/Order")]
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
