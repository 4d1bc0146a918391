namespace OE1FSUniversalOrderService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://oe1fs.webservices.example/objects/Order")]
    public class OrderEntry
    {
        private string clientOrderNumberField;

        private string externalMerchantOrderNumberField;

        private ParticipantIdentification participantIdentificationField;

        private ShipToGroup[] shipToGroupsField;

        private PaymentSummary paymentSummaryField;

        private PaymentRecord[] standardPaymentsField;

        private PaymentRecord[] externalPaymentsField;

        private NameValueParameter[] orderCustomizationsField;

        private OrderEntryOptions orderEntryOptionsField;

        private BillableComponent[] orderBillableComponentsField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ClientOrderNumber
        {
            get
            {
                return this.clientOrderNumberField;
            }
            set
            {
                this.clientOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ExternalMerchantOrderNumber
        {
            get
            {
                return this.externalMerchantOrderNumberField;
            }
            set
            {
                this.externalMerchantOrderNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantIdentification ParticipantIdentification
        {
            get
            {
                return this.participantIdentificationField;
            }
            set
            {
                this.participantIdentificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipToGroups", IsNullable=true)]
        public ShipToGroup[] ShipToGroups
        {
            get
            {
                return this.shipToGroupsField;
            }
            set
            {
                this.shipToGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public PaymentSummary PaymentSummary
        {
            get
            {
                return this.paymentSummaryField;
            }
            set
            {
                this.paymentSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StandardPayments", IsNullable=true)]
        public PaymentRecord[] StandardPayments
        {
            get
            {
                return this.standardPaymentsField;
            }
            set
            {
                this.standardPaymentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalPayments", IsNullable=true)]
        public PaymentRecord[] ExternalPayments
        {
            get
            {
                return this.externalPaymentsField;
            }
            set
            {
                this.externalPaymentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderCustomizations", IsNullable=true)]
        public NameValueParameter[] OrderCustomizations
        {
            get
            {
                return this.orderCustomizationsField;
            }
            set
            {
                this.orderCustomizationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public OrderEntryOptions OrderEntryOptions
        {
            get
            {
                return this.orderEntryOptionsField;
            }
            set
            {
                this.orderEntryOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrderBillableComponents", IsNullable=true)]
        public BillableComponent[] OrderBillableComponents
        {
            get
            {
                return this.orderBillableComponentsField;
            }
            set
            {
                this.orderBillableComponentsField = value;
            }
        }
    }
}
