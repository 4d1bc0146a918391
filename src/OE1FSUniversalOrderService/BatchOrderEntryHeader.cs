namespace OE1FSUniversalOrderService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://oe1fs.webservices.example/objects/Order")]
    public class BatchOrderEntryHeader
    {
        private string clientPrefixField;

        private string clientNumberField;

        private string controlNumberField;

        private string clientOrderDateField;

        private string totalNumberOfOrdersSubmittedField;

        private string totalPaymentAmountOfOrdersSubmittedField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientPrefix
        {
            get
            {
                return this.clientPrefixField;
            }
            set
            {
                this.clientPrefixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientNumber
        {
            get
            {
                return this.clientNumberField;
            }
            set
            {
                this.clientNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ControlNumber
        {
            get
            {
                return this.controlNumberField;
            }
            set
            {
                this.controlNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderDate
        {
            get
            {
                return this.clientOrderDateField;
            }
            set
            {
                this.clientOrderDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotalNumberOfOrdersSubmitted
        {
            get
            {
                return this.totalNumberOfOrdersSubmittedField;
            }
            set
            {
                this.totalNumberOfOrdersSubmittedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TotalPaymentAmountOfOrdersSubmitted
        {
            get
            {
                return this.totalPaymentAmountOfOrdersSubmittedField;
            }
            set
            {
                this.totalPaymentAmountOfOrdersSubmittedField = value;
            }
        }
    }
}
