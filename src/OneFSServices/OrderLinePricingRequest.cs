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
    public class OrderLinePricingRequest
    {
        private WebServiceRequest webServiceRequestField;

        private string participantConfigurationTokenField;

        private CustomParameter[] pricingOptionsField;

        private IndividualAddress shipToAddressField;

        private InventoryItem[] inventoryItemsField;

        [XmlElement(IsNullable = true)]
        public WebServiceRequest WebServiceRequest
        {
            get => webServiceRequestField;
            set => webServiceRequestField = value;
        }

        [XmlElement(IsNullable = true)]
        public string ParticipantConfigurationToken
        {
            get => participantConfigurationTokenField;
            set => participantConfigurationTokenField = value;
        }

        [XmlElement("PricingOptions", IsNullable = true)]
        public CustomParameter[] PricingOptions
        {
            get => pricingOptionsField;
            set => pricingOptionsField = value;
        }

        [XmlElement(IsNullable = true)]
        public IndividualAddress ShipToAddress
        {
            get => shipToAddressField;
            set => shipToAddressField = value;
        }

        [XmlElement("InventoryItems", IsNullable = true)]
        public InventoryItem[] InventoryItems
        {
            get => inventoryItemsField;
            set => inventoryItemsField = value;
        }
    }
}
