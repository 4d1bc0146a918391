namespace OneFSServices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.rewardsvendor.example/objects/Configuration")]
    public class ParticipantLoginRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private System.Nullable<bool> includeParticipantDemographicsField;
        
        private bool includeParticipantDemographicsFieldSpecified;
        
        private System.Nullable<bool> includeParticipantSetupField;
        
        private bool includeParticipantSetupFieldSpecified;
        
        private System.Nullable<bool> includeClientSetupField;
        
        private bool includeClientSetupFieldSpecified;
        
        private System.Nullable<bool> includeParticipantPointBalanceField;
        
        private bool includeParticipantPointBalanceFieldSpecified;
        
        private NameValueParameter[] loginParametersField;
        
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
        public System.Nullable<bool> IncludeParticipantDemographics {
            get {
                return this.includeParticipantDemographicsField;
            }
            set {
                this.includeParticipantDemographicsField = value;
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
        public System.Nullable<bool> IncludeParticipantSetup {
            get {
                return this.includeParticipantSetupField;
            }
            set {
                this.includeParticipantSetupField = value;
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
        public System.Nullable<bool> IncludeClientSetup {
            get {
                return this.includeClientSetupField;
            }
            set {
                this.includeClientSetupField = value;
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
        public System.Nullable<bool> IncludeParticipantPointBalance {
            get {
                return this.includeParticipantPointBalanceField;
            }
            set {
                this.includeParticipantPointBalanceField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("LoginParameters", IsNullable=true)]
        public NameValueParameter[] LoginParameters {
            get {
                return this.loginParametersField;
            }
            set {
                this.loginParametersField = value;
            }
        }
    }
}
