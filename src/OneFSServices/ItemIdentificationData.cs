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
    public class ItemIdentificationData
    {
        private string sourceCodeField;

        private string catalogItemNumberField;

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
    }
}
