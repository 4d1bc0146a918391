namespace OneFSServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
    public class ParticipantConfigurationRequest {
        
        private ParticipantConfiguration participantConfigurationField;
        
        private string participantConfigurationTokenField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantConfiguration ParticipantConfiguration {
            get {
                return this.participantConfigurationField;
            }
            set {
                this.participantConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ParticipantConfigurationToken {
            get {
                return this.participantConfigurationTokenField;
            }
            set {
                this.participantConfigurationTokenField = value;
            }
        }
    }
}
