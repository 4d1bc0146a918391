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
    [XmlType(TypeName = "ItemPriceData", Namespace = "https://services.rewards.example/objects/Inventory")]
    public class ItemPriceData1
    {
        private string isPriceField;

        private string wasPriceField;

        private string shippingPriceField;

        private string taxPriceField;

        private string totalPriceField;

        private string wasShippingPriceField;

        private string wasTaxPriceField;

        private string wasTotalPriceField;

        private DataPricing[] dataPricingField;

        [XmlElement(IsNullable = true)]
        public string IsPrice
        {
            get => isPriceField;
            set => isPriceField = value;
        }

        [XmlElement(IsNullable = true)]
        public string WasPrice
        {
            get => wasPriceField;
            set => wasPriceField = value;
        }

        [XmlElement(IsNullable = true)]
        public string ShippingPrice
        {
            get => shippingPriceField;
            set => shippingPriceField = value;
        }

        [XmlElement(IsNullable = true)]
        public string TaxPrice
        {
            get => taxPriceField;
            set => taxPriceField = value;
        }

        [XmlElement(IsNullable = true)]
        public string TotalPrice
        {
            get => totalPriceField;
            set => totalPriceField = value;
        }

        [XmlElement(IsNullable = true)]
        public string WasShippingPrice
        {
            get => wasShippingPriceField;
            set => wasShippingPriceField = value;
        }

        [XmlElement(IsNullable = true)]
        public string WasTaxPrice
        {
            get => wasTaxPriceField;
            set => wasTaxPriceField = value;
        }

        [XmlElement(IsNullable = true)]
        public string WasTotalPrice
        {
            get => wasTotalPriceField;
            set => wasTotalPriceField = value;
        }

        [XmlElement("DataPricing", IsNullable = true)]
        public DataPricing[] DataPricing
        {
            get => dataPricingField;
            set => dataPricingField = value;
        }
    }
}
