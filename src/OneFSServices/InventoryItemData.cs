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
    public class InventoryItemData
    {
        private string inventoryItemNumberField;

        private string itemDescriptionField;

        private string primaryFeaturesField;

        private string awardHQDetailsField;

        private ImageData[] imagesField;

        private string estimatedShippingInWeeksField;

        [XmlElement(IsNullable = true)]
        public string InventoryItemNumber
        {
            get => inventoryItemNumberField;
            set => inventoryItemNumberField = value;
        }

        [XmlElement(IsNullable = true)]
        public string ItemDescription
        {
            get => itemDescriptionField;
            set => itemDescriptionField = value;
        }

        [XmlElement(IsNullable = true)]
        public string PrimaryFeatures
        {
            get => primaryFeaturesField;
            set => primaryFeaturesField = value;
        }

        [XmlElement(IsNullable = true)]
        public string AwardHQDetails
        {
            get => awardHQDetailsField;
            set => awardHQDetailsField = value;
        }

        [XmlElement("Images", IsNullable = true)]
        public ImageData[] Images
        {
            get => imagesField;
            set => imagesField = value;
        }

        [XmlElement(IsNullable = true)]
        public string EstimatedShippingInWeeks
        {
            get => estimatedShippingInWeeksField;
            set => estimatedShippingInWeeksField = value;
        }
    }
}
