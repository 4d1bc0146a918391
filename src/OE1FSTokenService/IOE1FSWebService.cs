namespace OE1FSTokenService
{
    using System.ServiceModel;


    /// <summary>
    ///This web service interface provides operations related to universal login
    ///and secure sessions for participant websites.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://oe1fs.webservices.example/services/OE1FSWebService", ConfigurationName="IOE1FSWebService")]
    public interface IOE1FSWebService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.example/services/OE1FSWebService/getParticipantConfig" +
            "urations", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.example/services/OE1FSWebService/getParticipantConfig" +
            "urations", Name="getParticipantConfigurationsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getParticipantConfigurationsResponse getParticipantConfigurations(getParticipantConfigurationsRequest request);
        
        /// <summary>
        /// This operation is used to get a login token for a participant site.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.example/services/OE1FSWebService/doParticipantLogin", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.example/services/OE1FSWebService/doParticipantLogin", Name="getParticipantConfigurationsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        doParticipantLoginResponse doParticipantLogin(doParticipantLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.example/services/OE1FSWebService/encryptToMiniToke" +
            "n", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.example/services/OE1FSWebService/encryptToMiniToke" +
            "n", Name="getParticipantConfigurationsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        encryptToMiniTokenResponse1 encryptToMiniToken(encryptToMiniTokenRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.example/services/OE1FSWebService/decryptFromMiniTok" +
            "en", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.example/services/OE1FSWebService/decryptFromMiniTok" +
            "en", Name="getParticipantConfigurationsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decryptFromMiniTokenResponse1 decryptFromMiniToken(decryptFromMiniTokenRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.example/services/OE1FSWebService/decryptMiniTokenT" +
            "oPaxToken", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.example/services/OE1FSWebService/decryptMiniTokenT" +
            "oPaxToken", Name="getParticipantConfigurationsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        decryptMiniTokenToPaxTokenResponse1 decryptMiniTokenToPaxToken(decryptMiniTokenToPaxTokenRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.example/services/OE1FSWebService/encryptToRedirect" +
            "Token", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.example/services/OE1FSWebService/encryptToRedirect" +
            "Token", Name="getParticipantConfigurationsException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        encryptToRedirectTokenResponse1 encryptToRedirectToken(encryptToRedirectTokenRequest1 request);
    }
}
