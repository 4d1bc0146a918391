namespace OneFSServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Order")]
    public class OrderStatusResultsFilterOptions {
        
        private OptionChoice[] orderStatusOptionsField;
        
        private OptionChoice[] orderTypeOptionsField;
        
        private OptionChoice[] orderMerchantOptionsField;
        
        private string orderEnteredDateBeginField;
        
        private string orderEnteredDateEndField;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderStatusOptions", IsNullable=true)]
        public OptionChoice[] OrderStatusOptions {
            get {
                return this.orderStatusOptionsField;
            }
            set {
                this.orderStatusOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderTypeOptions", IsNullable=true)]
        public OptionChoice[] OrderTypeOptions {
            get {
                return this.orderTypeOptionsField;
            }
            set {
                this.orderTypeOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderMerchantOptions", IsNullable=true)]
        public OptionChoice[] OrderMerchantOptions {
            get {
                return this.orderMerchantOptionsField;
            }
            set {
                this.orderMerchantOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderEnteredDateBegin {
            get {
                return this.orderEnteredDateBeginField;
            }
            set {
                this.orderEnteredDateBeginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string OrderEnteredDateEnd {
            get {
                return this.orderEnteredDateEndField;
            }
            set {
                this.orderEnteredDateEndField = value;
            }
        }
    }
}
