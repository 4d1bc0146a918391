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
    public class ParticipantItemsResponse
    {
        private bool successField;

        private bool? serverErrorField;

        private bool serverErrorFieldSpecified;

        private ErrorRecord[] participantItemsErrorRecordsField;

        private ParticipantItemListResponse[] participantItemListResponsesField;

        public bool Success
        {
            get => successField;
            set => successField = value;
        }

        [XmlElement(IsNullable = true)]
        public bool? ServerError
        {
            get => serverErrorField;
            set
            {
                serverErrorField = value;
                ServerErrorSpecified = true;
            }
        }

        [XmlIgnore]
        public bool ServerErrorSpecified
        {
            get => serverErrorFieldSpecified;
            set => serverErrorFieldSpecified = value;
        }

        [XmlElement("ParticipantItemsErrorRecords", IsNullable = true)]
        public ErrorRecord[] ParticipantItemsErrorRecords
        {
            get => participantItemsErrorRecordsField;
            set => participantItemsErrorRecordsField = value;
        }

        [XmlElement("ParticipantItemListResponses", IsNullable = true)]
        public ParticipantItemListResponse[] ParticipantItemListResponses
        {
            get => participantItemListResponsesField;
            set => participantItemListResponsesField = value;
        }
    }
}
