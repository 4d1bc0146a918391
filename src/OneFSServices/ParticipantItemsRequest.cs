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
    public class ParticipantItemsRequest
    {
        private WebServiceRequest webServiceRequestField;

        private string participantConfigurationTokenField;

        private ParticipantConfiguration participantConfigurationField;

        private ParticipantItemListRequest[] participantItemListRequestsField;

        [XmlElement(IsNullable = true)]
        public WebServiceRequest WebServiceRequest
        {
            get => webServiceRequestField;
            set => webServiceRequestField = value;
        }

        [XmlElement(IsNullable = true)]
        public string ParticipantConfigurationToken
        {
            get => participantConfigurationTokenField;
            set => participantConfigurationTokenField = value;
        }

        [XmlElement(IsNullable = true)]
        public ParticipantConfiguration ParticipantConfiguration
        {
            get => participantConfigurationField;
            set => participantConfigurationField = value;
        }

        [XmlElement("ParticipantItemListRequests", IsNullable = true)]
        public ParticipantItemListRequest[] ParticipantItemListRequests
        {
            get => participantItemListRequestsField;
            set => participantItemListRequestsField = value;
        }
    }
}
