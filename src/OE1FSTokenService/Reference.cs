namespace OE1FSTokenService {
    using OneFSServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class ParticipantConfigurationsRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private System.Nullable<bool> includeParticipantDemographicsField;
        
        private bool includeParticipantDemographicsFieldSpecified;
        
        private System.Nullable<bool> includeParticipantSetupField;
        
        private bool includeParticipantSetupFieldSpecified;
        
        private System.Nullable<bool> includeClientSetupField;
        
        private bool includeClientSetupFieldSpecified;
        
        private System.Nullable<bool> includeParticipantPointBalanceField;
        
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
        public System.Nullable<bool> IncludeParticipantDemographics {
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
        public System.Nullable<bool> IncludeParticipantSetup {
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
        public System.Nullable<bool> IncludeClientSetup {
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
        public System.Nullable<bool> IncludeParticipantPointBalance {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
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
        public System.Nullable<bool> IncludeParticipantSetup {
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
        public System.Nullable<bool> IncludeClientSetup {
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
        public System.Nullable<bool> IncludeParticipantPointBalance {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class ParticipantLoginResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private bool validLoginField;
        
        private ParticipantConfiguration participantConfigurationField;
        
        private string participantConfigurationTokenField;
        
        private ErrorRecord[] participantLoginErrorRecordsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        public bool ValidLogin {
            get {
                return this.validLoginField;
            }
            set {
                this.validLoginField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("ParticipantLoginErrorRecords", IsNullable=true)]
        public ErrorRecord[] ParticipantLoginErrorRecords {
            get {
                return this.participantLoginErrorRecordsField;
            }
            set {
                this.participantLoginErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class EncryptToMiniTokenRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private NameValueParameter[] miniTokenParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MiniTokenParameters", IsNullable=true)]
        public NameValueParameter[] MiniTokenParameters {
            get {
                return this.miniTokenParametersField;
            }
            set {
                this.miniTokenParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class EncryptToMiniTokenResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private EncryptMiniTokenResponse encryptMiniTokenResponseField;
        
        private ErrorRecord[] encryptToMiniTokenErrorRecordsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EncryptMiniTokenResponse EncryptMiniTokenResponse {
            get {
                return this.encryptMiniTokenResponseField;
            }
            set {
                this.encryptMiniTokenResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EncryptToMiniTokenErrorRecords", IsNullable=true)]
        public ErrorRecord[] EncryptToMiniTokenErrorRecords {
            get {
                return this.encryptToMiniTokenErrorRecordsField;
            }
            set {
                this.encryptToMiniTokenErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class EncryptMiniTokenResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private NameValueParameter miniTokenParametersField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public NameValueParameter MiniTokenParameters {
            get {
                return this.miniTokenParametersField;
            }
            set {
                this.miniTokenParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class DecryptFromMiniTokenRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private NameValueParameter[] miniTokenParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MiniTokenParameters", IsNullable=true)]
        public NameValueParameter[] MiniTokenParameters {
            get {
                return this.miniTokenParametersField;
            }
            set {
                this.miniTokenParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class DecryptFromMiniTokenResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private DecryptMiniTokenResponse decryptMiniTokenResponseField;
        
        private ErrorRecord[] decryptFromMiniTokenErrorRecordsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public DecryptMiniTokenResponse DecryptMiniTokenResponse {
            get {
                return this.decryptMiniTokenResponseField;
            }
            set {
                this.decryptMiniTokenResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DecryptFromMiniTokenErrorRecords", IsNullable=true)]
        public ErrorRecord[] DecryptFromMiniTokenErrorRecords {
            get {
                return this.decryptFromMiniTokenErrorRecordsField;
            }
            set {
                this.decryptFromMiniTokenErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class DecryptMiniTokenResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private NameValueParameter[] miniTokenParametersField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MiniTokenParameters", IsNullable=true)]
        public NameValueParameter[] MiniTokenParameters {
            get {
                return this.miniTokenParametersField;
            }
            set {
                this.miniTokenParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class DecryptMiniTokenToPaxTokenRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private NameValueParameter[] decryptMiniTokenToPaxTokenParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DecryptMiniTokenToPaxTokenParameters", IsNullable=true)]
        public NameValueParameter[] DecryptMiniTokenToPaxTokenParameters {
            get {
                return this.decryptMiniTokenToPaxTokenParametersField;
            }
            set {
                this.decryptMiniTokenToPaxTokenParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class DecryptMiniTokenToPaxTokenResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private ParticipantConfigurationResponse miniTokenToPaxTokenResponseField;
        
        private ErrorRecord[] decryptMiniTokenToPaxTokenErrorRecordsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ParticipantConfigurationResponse MiniTokenToPaxTokenResponse {
            get {
                return this.miniTokenToPaxTokenResponseField;
            }
            set {
                this.miniTokenToPaxTokenResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DecryptMiniTokenToPaxTokenErrorRecords", IsNullable=true)]
        public ErrorRecord[] DecryptMiniTokenToPaxTokenErrorRecords {
            get {
                return this.decryptMiniTokenToPaxTokenErrorRecordsField;
            }
            set {
                this.decryptMiniTokenToPaxTokenErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class EncryptToRedirectTokenRequest {
        
        private WebServiceRequest webServiceRequestField;
        
        private NameValueParameter[] redirectTokenParametersField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public WebServiceRequest WebServiceRequest {
            get {
                return this.webServiceRequestField;
            }
            set {
                this.webServiceRequestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RedirectTokenParameters", IsNullable=true)]
        public NameValueParameter[] RedirectTokenParameters {
            get {
                return this.redirectTokenParametersField;
            }
            set {
                this.redirectTokenParametersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class EncryptToRedirectTokenResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private EncryptRedirectTokenResponse encryptRedirectTokenResponseField;
        
        private ErrorRecord[] encryptToRedirectTokenErrorRecordsField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public EncryptRedirectTokenResponse EncryptRedirectTokenResponse {
            get {
                return this.encryptRedirectTokenResponseField;
            }
            set {
                this.encryptRedirectTokenResponseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EncryptToRedirectTokenErrorRecords", IsNullable=true)]
        public ErrorRecord[] EncryptToRedirectTokenErrorRecords {
            get {
                return this.encryptToRedirectTokenErrorRecordsField;
            }
            set {
                this.encryptToRedirectTokenErrorRecordsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.portal.example/objects/Configuration")]
    public class EncryptRedirectTokenResponse {
        
        private bool successField;
        
        private bool serverErrorField;
        
        private NameValueParameter[] redirectTokenParametersField;
        
        public bool Success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        public bool ServerError {
            get {
                return this.serverErrorField;
            }
            set {
                this.serverErrorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RedirectTokenParameters", IsNullable=true)]
        public NameValueParameter[] RedirectTokenParameters {
            get {
                return this.redirectTokenParametersField;
            }
            set {
                this.redirectTokenParametersField = value;
            }
        }
    }
}
