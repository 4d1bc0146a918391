namespace OneFSServices {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewards.example/objects/Order")]
    public partial class OrderStatusExtendedResult {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private OrderStatusExtendedInfo orderStatusExtendedInfoField;
        
        private ErrorRecord[] orderStatusResultErrorRecordsField;
        
        /// <remarks/>
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        /// <remarks/>
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderStatusExtendedInfo OrderStatusExtendedInfo {
            get {
                return this.orderStatusExtendedInfoField;
            }
            set {
                this.orderStatusExtendedInfoField = value;
            }
        }
        
        /// <remarks/>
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
