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
    public class ImageData
    {
        private string imageTypeField;

        private string imageNameField;

        [XmlElement(IsNullable = true)]
        public string ImageType
        {
            get => imageTypeField;
            set => imageTypeField = value;
        }

        [XmlElement(IsNullable = true)]
        public string ImageName
        {
            get => imageNameField;
            set => imageNameField = value;
        }
    }
}
