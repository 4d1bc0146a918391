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
    public class ItemListOption
    {
        private bool? includeItemInventoryStatusField;

        private bool includeItemInventoryStatusFieldSpecified;

        [XmlElement(IsNullable = true)]
        public bool? IncludeItemInventoryStatus
        {
            get => includeItemInventoryStatusField;
            set
            {
                includeItemInventoryStatusField = value;
                IncludeItemInventoryStatusSpecified = true;
            }
        }

        [XmlIgnore]
        public bool IncludeItemInventoryStatusSpecified
        {
            get => includeItemInventoryStatusFieldSpecified;
            set => includeItemInventoryStatusFieldSpecified = value;
        }
    }
}
