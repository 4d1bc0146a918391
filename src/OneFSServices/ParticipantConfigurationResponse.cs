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
    [XmlType(Namespace = "https://services.rewards.example/objects/Configuration")]
    public class ParticipantConfigurationResponse
    {
        private bool successField;

        private bool serverErrorField;

        private ParticipantConfiguration participantConfigurationField;

        private ErrorRecord[] participantConfigurationErrorRecordsField;

        public bool Success
        {
            get => successField;
            set => successField = value;
        }

        public bool ServerError
        {
            get => serverErrorField;
            set => serverErrorField = value;
        }

        [XmlElement(IsNullable = true)]
        public ParticipantConfiguration ParticipantConfiguration
        {
            get => participantConfigurationField;
            set => participantConfigurationField = value;
        }

        [XmlElement("ParticipantConfigurationErrorRecords", IsNullable = true)]
        public ErrorRecord[] ParticipantConfigurationErrorRecords
        {
            get => participantConfigurationErrorRecordsField;
            set => participantConfigurationErrorRecordsField = value;
        }
    }
}
