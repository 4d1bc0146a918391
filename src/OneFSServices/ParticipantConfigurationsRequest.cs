namespace OneFSServices
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.rewards.example/objects/Configuration")]
    public class ParticipantConfigurationsRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private bool? includeParticipantDemographicsField;
        
        private bool includeParticipantDemographicsFieldSpecified;
        
        private bool? includeParticipantSetupField;
        
        private bool includeParticipantSetupFieldSpecified;
        
        private bool? includeClientSetupField;
        
        private bool includeClientSetupFieldSpecified;
        
        private bool? includeParticipantPointBalanceField;
        
        private bool includeParticipantPointBalanceFieldSpecified;
        
        private ParticipantConfigurationRequest[] participantConfigurationRequestsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeParticipantDemographics {
            get {
                return this.includeParticipantDemographicsField;
            }
            set {
                this.includeParticipantDemographicsField = value;
                this.IncludeParticipantDemographicsSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeParticipantDemographicsSpecified {
            get {
                return this.includeParticipantDemographicsFieldSpecified;
            }
            set {
                this.includeParticipantDemographicsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeParticipantSetup {
            get {
                return this.includeParticipantSetupField;
            }
            set {
                this.includeParticipantSetupField = value;
                this.IncludeParticipantSetupSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeParticipantSetupSpecified {
            get {
                return this.includeParticipantSetupFieldSpecified;
            }
            set {
                this.includeParticipantSetupFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeClientSetup {
            get {
                return this.includeClientSetupField;
            }
            set {
                this.includeClientSetupField = value;
                this.IncludeClientSetupSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeClientSetupSpecified {
            get {
                return this.includeClientSetupFieldSpecified;
            }
            set {
                this.includeClientSetupFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? IncludeParticipantPointBalance {
            get {
                return this.includeParticipantPointBalanceField;
            }
            set {
                this.includeParticipantPointBalanceField = value;
                this.IncludeParticipantPointBalanceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeParticipantPointBalanceSpecified {
            get {
                return this.includeParticipantPointBalanceFieldSpecified;
            }
            set {
                this.includeParticipantPointBalanceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantConfigurationRequests", IsNullable=true)]
        public ParticipantConfigurationRequest[] ParticipantConfigurationRequests {
            get {
                return this.participantConfigurationRequestsField;
            }
            set {
                this.participantConfigurationRequestsField = value;
            }
        }
    }
}
