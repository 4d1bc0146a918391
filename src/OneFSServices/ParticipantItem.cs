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
    public class ParticipantItem
    {
        private ItemIdentificationData itemIdentificationDataField;

        private InventoryItemData inventoryItemDataField;

        private ItemPriceData1 itemPriceDataField;

        private ItemInventoryStatus itemInventoryStatusField;

        private ShippingMethod[] shippingMethodsField;

        [XmlElement(IsNullable = true)]
        public ItemIdentificationData ItemIdentificationData
        {
            get => itemIdentificationDataField;
            set => itemIdentificationDataField = value;
        }

        [XmlElement(IsNullable = true)]
        public InventoryItemData InventoryItemData
        {
            get => inventoryItemDataField;
            set => inventoryItemDataField = value;
        }

        [XmlElement(IsNullable = true)]
        public ItemPriceData1 ItemPriceData
        {
            get => itemPriceDataField;
            set => itemPriceDataField = value;
        }

        [XmlElement(IsNullable = true)]
        public ItemInventoryStatus ItemInventoryStatus
        {
            get => itemInventoryStatusField;
            set => itemInventoryStatusField = value;
        }

        [XmlElement("ShippingMethods", IsNullable = true)]
        public ShippingMethod[] ShippingMethods
        {
            get => shippingMethodsField;
            set => shippingMethodsField = value;
        }
    }
}
