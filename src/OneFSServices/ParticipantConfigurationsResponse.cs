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
    public class ParticipantConfigurationsResponse
    {
        private bool successField;

        private bool serverErrorField;

        private ParticipantConfigurationResponse[] participantConfigurationResponsesField;

        private ErrorRecord[] participantConfigurationsResponseErrorRecordsField;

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

        [XmlElement("ParticipantConfigurationResponses", IsNullable = true)]
        public ParticipantConfigurationResponse[] ParticipantConfigurationResponses
        {
            get => participantConfigurationResponsesField;
            set => participantConfigurationResponsesField = value;
        }

        [XmlElement("ParticipantConfigurationsResponseErrorRecords", IsNullable = true)]
        public ErrorRecord[] ParticipantConfigurationsResponseErrorRecords
        {
            get => participantConfigurationsResponseErrorRecordsField;
            set => participantConfigurationsResponseErrorRecordsField = value;
        }
    }
}
