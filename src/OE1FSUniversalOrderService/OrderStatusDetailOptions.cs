namespace OE1FSUniversalOrderService
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://oe1fs.webservices.example/objects/Order")]
    public class OrderStatusDetailOptions
    {
        private bool? lookupRelatedOrderNumbersField;

        private bool lookupRelatedOrderNumbersFieldSpecified;

        private bool? includeOrderSummaryField;

        private bool includeOrderSummaryFieldSpecified;

        private bool? includeParticipantIdentificationField;

        private bool includeParticipantIdentificationFieldSpecified;

        private bool? includePaymentSummaryField;

        private bool includePaymentSummaryFieldSpecified;

        private bool? includePaymentDetailsField;

        private bool includePaymentDetailsFieldSpecified;

        private bool? includeOrderItemCustomizationsField;

        private bool includeOrderItemCustomizationsFieldSpecified;

        private bool? includeOrderLineDetailsField;

        private bool includeOrderLineDetailsFieldSpecified;

        private bool? includeOrderLineShippingDetailsField;

        private bool includeOrderLineShippingDetailsFieldSpecified;

        private bool? includeReturnOrderDetailsField;

        private bool includeReturnOrderDetailsFieldSpecified;

        private bool? includeDigitalGoodsInformationField;

        private bool includeDigitalGoodsInformationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? LookupRelatedOrderNumbers
        {
            get
            {
                return this.lookupRelatedOrderNumbersField;
            }
            set
            {
                this.lookupRelatedOrderNumbersField = value;
                this.LookupRelatedOrderNumbersSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LookupRelatedOrderNumbersSpecified
        {
            get
            {
                return this.lookupRelatedOrderNumbersFieldSpecified;
            }
            set
            {
                this.lookupRelatedOrderNumbersFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeOrderSummary
        {
            get
            {
                return this.includeOrderSummaryField;
            }
            set
            {
                this.includeOrderSummaryField = value;
                this.IncludeOrderSummarySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOrderSummarySpecified
        {
            get
            {
                return this.includeOrderSummaryFieldSpecified;
            }
            set
            {
                this.includeOrderSummaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeParticipantIdentification
        {
            get
            {
                return this.includeParticipantIdentificationField;
            }
            set
            {
                this.includeParticipantIdentificationField = value;
                this.IncludeParticipantIdentificationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeParticipantIdentificationSpecified
        {
            get
            {
                return this.includeParticipantIdentificationFieldSpecified;
            }
            set
            {
                this.includeParticipantIdentificationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludePaymentSummary
        {
            get
            {
                return this.includePaymentSummaryField;
            }
            set
            {
                this.includePaymentSummaryField = value;
                this.IncludePaymentSummarySpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludePaymentSummarySpecified
        {
            get
            {
                return this.includePaymentSummaryFieldSpecified;
            }
            set
            {
                this.includePaymentSummaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludePaymentDetails
        {
            get
            {
                return this.includePaymentDetailsField;
            }
            set
            {
                this.includePaymentDetailsField = value;
                this.IncludePaymentDetailsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludePaymentDetailsSpecified
        {
            get
            {
                return this.includePaymentDetailsFieldSpecified;
            }
            set
            {
                this.includePaymentDetailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeOrderItemCustomizations
        {
            get
            {
                return this.includeOrderItemCustomizationsField;
            }
            set
            {
                this.includeOrderItemCustomizationsField = value;
                this.IncludeOrderItemCustomizationsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOrderItemCustomizationsSpecified
        {
            get
            {
                return this.includeOrderItemCustomizationsFieldSpecified;
            }
            set
            {
                this.includeOrderItemCustomizationsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeOrderLineDetails
        {
            get
            {
                return this.includeOrderLineDetailsField;
            }
            set
            {
                this.includeOrderLineDetailsField = value;
                this.IncludeOrderLineDetailsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOrderLineDetailsSpecified
        {
            get
            {
                return this.includeOrderLineDetailsFieldSpecified;
            }
            set
            {
                this.includeOrderLineDetailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeOrderLineShippingDetails
        {
            get
            {
                return this.includeOrderLineShippingDetailsField;
            }
            set
            {
                this.includeOrderLineShippingDetailsField = value;
                this.IncludeOrderLineShippingDetailsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeOrderLineShippingDetailsSpecified
        {
            get
            {
                return this.includeOrderLineShippingDetailsFieldSpecified;
            }
            set
            {
                this.includeOrderLineShippingDetailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeReturnOrderDetails
        {
            get
            {
                return this.includeReturnOrderDetailsField;
            }
            set
            {
                this.includeReturnOrderDetailsField = value;
                this.IncludeReturnOrderDetailsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeReturnOrderDetailsSpecified
        {
            get
            {
                return this.includeReturnOrderDetailsFieldSpecified;
            }
            set
            {
                this.includeReturnOrderDetailsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeDigitalGoodsInformation
        {
            get
            {
                return this.includeDigitalGoodsInformationField;
            }
            set
            {
                this.includeDigitalGoodsInformationField = value;
                this.IncludeDigitalGoodsInformationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeDigitalGoodsInformationSpecified
        {
            get
            {
                return this.includeDigitalGoodsInformationFieldSpecified;
            }
            set
            {
                this.includeDigitalGoodsInformationFieldSpecified = value;
            }
        }
    }
}
