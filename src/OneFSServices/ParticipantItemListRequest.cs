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
    public class ParticipantItemListRequest
    {
        private string itemListCategoryField;
        private string itemListTypeField;
        private ItemListOption itemListOptionField;

        [XmlElement(IsNullable = true)]
        public string ItemListCategory
        {
            get => itemListCategoryField;
            set => itemListCategoryField = value;
        }

        [XmlElement(IsNullable = true)]
        public string ItemListType
        {
            get => itemListTypeField;
            set => itemListTypeField = value;
        }

        [XmlElement(IsNullable = true)]
        public ItemListOption ItemListOption
        {
            get => itemListOptionField;
            set => itemListOptionField = value;
        }
    }
}
