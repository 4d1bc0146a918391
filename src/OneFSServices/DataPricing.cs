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
    public class DataPricing
    {
        private string beginDateField;

        private string endDateField;

        [XmlElement(IsNullable = true)]
        public string BeginDate
        {
            get => beginDateField;
            set => beginDateField = value;
        }

        [XmlElement(IsNullable = true)]
        public string EndDate
        {
            get => endDateField;
            set => endDateField = value;
        }
    }
}
