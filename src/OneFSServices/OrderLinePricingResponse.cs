using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace OneFSServices
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("System.Xml", "4.6.1087.0")]
    [XmlType(Namespace = "https://services.rewards.example/objects/Order")]
    public class OrderLinePricingResponse
    {
        private bool successField;

        private bool serverErrorField;

        private ErrorRecord[] orderLinePricingErrorRecordsField;

        private OrderLinePricing[] orderLinePricingsField;

        private CustomParameter[] orderPricingParametersField;

        public bool Success
        {
            get => successField;
            set => successField = value;
        }

        public bool ServerError
        {
            get => serverErrorField;
            set => serverErrorField = value;
        }

        [XmlElement("OrderLinePricingErrorRecords", IsNullable = true)]
        public ErrorRecord[] OrderLinePricingErrorRecords
        {
            get => orderLinePricingErrorRecordsField;
            set => orderLinePricingErrorRecordsField = value;
        }

        [XmlElement("OrderLinePricings", IsNullable = true)]
        public OrderLinePricing[] OrderLinePricings
        {
            get => orderLinePricingsField;
            set => orderLinePricingsField = value;
        }

        [XmlElement("OrderPricingParameters", IsNullable = true)]
        public CustomParameter[] OrderPricingParameters
        {
            get => orderPricingParametersField;
            set => orderPricingParametersField = value;
        }
    }
}
