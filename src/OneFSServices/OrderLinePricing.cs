namespace OneFSServices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Order")]
    public class OrderLinePricing {
        
        private string lineNumberField;
        
        private string sourceCodeField;
        
        private string catalogItemNumberField;
        
        private string quantityField;
        
        private CustomParameter[] pricingParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }
        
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
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PricingParameters", IsNullable=true)]
        public CustomParameter[] PricingParameters {
            get {
                return this.pricingParametersField;
            }
            set {
                this.pricingParametersField = value;
            }
        }
    }
}
