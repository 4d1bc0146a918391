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
    public class ParticipantItemListResponse
    {
        private ParticipantItemListRequest participantItemListRequestField;
        private ErrorRecord[] participantItemListErrorField;
        private ParticipantItem[] participantItemListField;

        [XmlElement(IsNullable = true)]
        public ParticipantItemListRequest ParticipantItemListRequest
        {
            get => participantItemListRequestField;
            set => participantItemListRequestField = value;
        }

        [XmlElement("ParticipantItemListError", IsNullable = true)]
        public ErrorRecord[] ParticipantItemListError
        {
            get => participantItemListErrorField;
            set => participantItemListErrorField = value;
        }

        [XmlElement("ParticipantItemList", IsNullable = true)]
        public ParticipantItem[] ParticipantItemList
        {
            get => participantItemListField;
            set => participantItemListField = value;
        }
    }
}
