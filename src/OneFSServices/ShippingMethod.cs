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
    [XmlType(Namespace = "https://services.rewards.example/objects/Inventory")]
    public class ShippingMethod
    {
        private string carrierNameField;

        private string descriptionField;

        private string shippingMethodCodeField;

        private string defaultShippingMethodField;

        [XmlElement(IsNullable = true)]
        public string CarrierName
        {
            get => carrierNameField;
            set => carrierNameField = value;
        }

        [XmlElement(IsNullable = true)]
        public string Description
        {
            get => descriptionField;
            set => descriptionField = value;
        }

        [XmlElement(IsNullable = true)]
        public string ShippingMethodCode
        {
            get => shippingMethodCodeField;
            set => shippingMethodCodeField = value;
        }

        [XmlElement(IsNullable = true)]
        public string DefaultShippingMethod
        {
            get => defaultShippingMethodField;
            set => defaultShippingMethodField = value;
        }
    }
}
