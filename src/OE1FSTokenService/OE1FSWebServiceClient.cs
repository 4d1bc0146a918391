namespace OE1FSTokenService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://oe1fs.webservices.example/objects/WebService")]
    public class WebServiceException {
        
        private bool serverExceptionField;
        
        private string exceptionTypeField;
        
        private string exceptionMessageField;
        
        private string publicMessageField;
        
        public bool serverException {
            get {
                return this.serverExceptionField;
            }
            set {
                this.serverExceptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string exceptionType {
            get {
                return this.exceptionTypeField;
            }
            set {
                this.exceptionTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string exceptionMessage {
            get {
                return this.exceptionMessageField;
            }
            set {
                this.exceptionMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string publicMessage {
            get {
                return this.publicMessageField;
            }
            set {
                this.publicMessageField = value;
            }
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getParticipantConfigurationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getParticipantConfigurationsRequest", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public ParticipantConfigurationsRequest getParticipantConfigurationsRequest1;
        
        public getParticipantConfigurationsRequest() {
        }
        
        public getParticipantConfigurationsRequest(ParticipantConfigurationsRequest getParticipantConfigurationsRequest1) {
            this.getParticipantConfigurationsRequest1 = getParticipantConfigurationsRequest1;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getParticipantConfigurationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getParticipantConfigurationsResponse", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public ParticipantConfigurationsResponse getParticipantConfigurationsResponse1;
        
        public getParticipantConfigurationsResponse() {
        }
        
        public getParticipantConfigurationsResponse(ParticipantConfigurationsResponse getParticipantConfigurationsResponse1) {
            this.getParticipantConfigurationsResponse1 = getParticipantConfigurationsResponse1;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doParticipantLoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doParticipantLoginRequest", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public ParticipantLoginRequest doParticipantLoginRequest1;
        
        public doParticipantLoginRequest() {
        }
        
        public doParticipantLoginRequest(ParticipantLoginRequest doParticipantLoginRequest1) {
            this.doParticipantLoginRequest1 = doParticipantLoginRequest1;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doParticipantLoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doParticipantLoginResponse", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public ParticipantLoginResponse doParticipantLoginResponse1;
        
        public doParticipantLoginResponse() {
        }
        
        public doParticipantLoginResponse(ParticipantLoginResponse doParticipantLoginResponse1) {
            this.doParticipantLoginResponse1 = doParticipantLoginResponse1;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class encryptToMiniTokenRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="encryptToMiniTokenRequest", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public EncryptToMiniTokenRequest encryptToMiniTokenRequest;
        
        public encryptToMiniTokenRequest1() {
        }
        
        public encryptToMiniTokenRequest1(EncryptToMiniTokenRequest encryptToMiniTokenRequest) {
            this.encryptToMiniTokenRequest = encryptToMiniTokenRequest;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class encryptToMiniTokenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="encryptToMiniTokenResponse", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public EncryptToMiniTokenResponse encryptToMiniTokenResponse;
        
        public encryptToMiniTokenResponse1() {
        }
        
        public encryptToMiniTokenResponse1(EncryptToMiniTokenResponse encryptToMiniTokenResponse) {
            this.encryptToMiniTokenResponse = encryptToMiniTokenResponse;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class decryptFromMiniTokenRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="decryptFromMiniTokenRequest", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public DecryptFromMiniTokenRequest decryptFromMiniTokenRequest;
        
        public decryptFromMiniTokenRequest1() {
        }
        
        public decryptFromMiniTokenRequest1(DecryptFromMiniTokenRequest decryptFromMiniTokenRequest) {
            this.decryptFromMiniTokenRequest = decryptFromMiniTokenRequest;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class decryptFromMiniTokenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="decryptFromMiniTokenResponse", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public DecryptFromMiniTokenResponse decryptFromMiniTokenResponse;
        
        public decryptFromMiniTokenResponse1() {
        }
        
        public decryptFromMiniTokenResponse1(DecryptFromMiniTokenResponse decryptFromMiniTokenResponse) {
            this.decryptFromMiniTokenResponse = decryptFromMiniTokenResponse;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class decryptMiniTokenToPaxTokenRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="decryptMiniTokenToPaxTokenRequest", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public DecryptMiniTokenToPaxTokenRequest decryptMiniTokenToPaxTokenRequest;
        
        public decryptMiniTokenToPaxTokenRequest1() {
        }
        
        public decryptMiniTokenToPaxTokenRequest1(DecryptMiniTokenToPaxTokenRequest decryptMiniTokenToPaxTokenRequest) {
            this.decryptMiniTokenToPaxTokenRequest = decryptMiniTokenToPaxTokenRequest;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class decryptMiniTokenToPaxTokenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="decryptMiniTokenToPaxTokenResponse", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public DecryptMiniTokenToPaxTokenResponse decryptMiniTokenToPaxTokenResponse;
        
        public decryptMiniTokenToPaxTokenResponse1() {
        }
        
        public decryptMiniTokenToPaxTokenResponse1(DecryptMiniTokenToPaxTokenResponse decryptMiniTokenToPaxTokenResponse) {
            this.decryptMiniTokenToPaxTokenResponse = decryptMiniTokenToPaxTokenResponse;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class encryptToRedirectTokenRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="encryptToRedirectTokenRequest", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public EncryptToRedirectTokenRequest encryptToRedirectTokenRequest;
        
        public encryptToRedirectTokenRequest1() {
        }
        
        public encryptToRedirectTokenRequest1(EncryptToRedirectTokenRequest encryptToRedirectTokenRequest) {
            this.encryptToRedirectTokenRequest = encryptToRedirectTokenRequest;
        }
    }
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class encryptToRedirectTokenResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="encryptToRedirectTokenResponse", Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", Order=0)]
        public EncryptToRedirectTokenResponse encryptToRedirectTokenResponse;
        
        public encryptToRedirectTokenResponse1() {
        }
        
        public encryptToRedirectTokenResponse1(EncryptToRedirectTokenResponse encryptToRedirectTokenResponse) {
            this.encryptToRedirectTokenResponse = encryptToRedirectTokenResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OE1FSWebServiceClient : System.ServiceModel.ClientBase<IOE1FSWebService>, IOE1FSWebService {
        
        public OE1FSWebServiceClient() {
        }
        
        public OE1FSWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OE1FSWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OE1FSWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OE1FSWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getParticipantConfigurationsResponse IOE1FSWebService.getParticipantConfigurations(getParticipantConfigurationsRequest request) {
            return base.Channel.getParticipantConfigurations(request);
        }
        
        public ParticipantConfigurationsResponse getParticipantConfigurations(ParticipantConfigurationsRequest getParticipantConfigurationsRequest1) {
            getParticipantConfigurationsRequest inValue = new getParticipantConfigurationsRequest();
            inValue.getParticipantConfigurationsRequest1 = getParticipantConfigurationsRequest1;
            getParticipantConfigurationsResponse retVal = ((IOE1FSWebService)(this)).getParticipantConfigurations(inValue);
            return retVal.getParticipantConfigurationsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doParticipantLoginResponse IOE1FSWebService.doParticipantLogin(doParticipantLoginRequest request) {
            return base.Channel.doParticipantLogin(request);
        }
        
        public ParticipantLoginResponse doParticipantLogin(ParticipantLoginRequest doParticipantLoginRequest1) {
            doParticipantLoginRequest inValue = new doParticipantLoginRequest();
            inValue.doParticipantLoginRequest1 = doParticipantLoginRequest1;
            doParticipantLoginResponse retVal = ((IOE1FSWebService)(this)).doParticipantLogin(inValue);
            return retVal.doParticipantLoginResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        encryptToMiniTokenResponse1 IOE1FSWebService.encryptToMiniToken(encryptToMiniTokenRequest1 request) {
            return base.Channel.encryptToMiniToken(request);
        }
        
        public EncryptToMiniTokenResponse encryptToMiniToken(EncryptToMiniTokenRequest encryptToMiniTokenRequest) {
            encryptToMiniTokenRequest1 inValue = new encryptToMiniTokenRequest1();
            inValue.encryptToMiniTokenRequest = encryptToMiniTokenRequest;
            encryptToMiniTokenResponse1 retVal = ((IOE1FSWebService)(this)).encryptToMiniToken(inValue);
            return retVal.encryptToMiniTokenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decryptFromMiniTokenResponse1 IOE1FSWebService.decryptFromMiniToken(decryptFromMiniTokenRequest1 request) {
            return base.Channel.decryptFromMiniToken(request);
        }
        
        public DecryptFromMiniTokenResponse decryptFromMiniToken(DecryptFromMiniTokenRequest decryptFromMiniTokenRequest) {
            decryptFromMiniTokenRequest1 inValue = new decryptFromMiniTokenRequest1();
            inValue.decryptFromMiniTokenRequest = decryptFromMiniTokenRequest;
            decryptFromMiniTokenResponse1 retVal = ((IOE1FSWebService)(this)).decryptFromMiniToken(inValue);
            return retVal.decryptFromMiniTokenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decryptMiniTokenToPaxTokenResponse1 IOE1FSWebService.decryptMiniTokenToPaxToken(decryptMiniTokenToPaxTokenRequest1 request) {
            return base.Channel.decryptMiniTokenToPaxToken(request);
        }
        
        public DecryptMiniTokenToPaxTokenResponse decryptMiniTokenToPaxToken(DecryptMiniTokenToPaxTokenRequest decryptMiniTokenToPaxTokenRequest) {
            decryptMiniTokenToPaxTokenRequest1 inValue = new decryptMiniTokenToPaxTokenRequest1();
            inValue.decryptMiniTokenToPaxTokenRequest = decryptMiniTokenToPaxTokenRequest;
            decryptMiniTokenToPaxTokenResponse1 retVal = ((IOE1FSWebService)(this)).decryptMiniTokenToPaxToken(inValue);
            return retVal.decryptMiniTokenToPaxTokenResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        encryptToRedirectTokenResponse1 IOE1FSWebService.encryptToRedirectToken(encryptToRedirectTokenRequest1 request) {
            return base.Channel.encryptToRedirectToken(request);
        }
        
        public EncryptToRedirectTokenResponse encryptToRedirectToken(EncryptToRedirectTokenRequest encryptToRedirectTokenRequest) {
            encryptToRedirectTokenRequest1 inValue = new encryptToRedirectTokenRequest1();
            inValue.encryptToRedirectTokenRequest = encryptToRedirectTokenRequest;
            encryptToRedirectTokenResponse1 retVal = ((IOE1FSWebService)(this)).encryptToRedirectToken(inValue);
            return retVal.encryptToRedirectTokenResponse;
        }
            }
}
