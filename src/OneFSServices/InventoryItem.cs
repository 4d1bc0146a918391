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
    public class InventoryItem
    {
        private string lineNumberField;

        private string sourceCodeField;

        private string catalogItemNumberField;

        private string quantityField;

        [XmlElement(IsNullable = true)]
        public string LineNumber
        {
            get => lineNumberField;
            set => lineNumberField = value;
        }

        [XmlElement(IsNullable = true)]
        public string SourceCode
        {
            get => sourceCodeField;
            set => sourceCodeField = value;
        }

        [XmlElement(IsNullable = true)]
        public string CatalogItemNumber
        {
            get => catalogItemNumberField;
            set => catalogItemNumberField = value;
        }

        [XmlElement(IsNullable = true)]
        public string Quantity
        {
            get => quantityField;
            set => quantityField = value;
        }
    }
}
