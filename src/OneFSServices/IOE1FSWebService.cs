namespace OneFSServices {
    using System;
    using SystemSR = System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [SystemSR.ServiceContractAttribute(Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", ConfigurationName="IOE1FSWebService")]
    public interface IOE1FSWebService {
        
        // CODEGEN: Generating message contract since the wrapper name (doSubmitInventoryOrdersRequest) of message doSubmitInventoryOrders does not match the default value (doSubmitInventoryOrders)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doSubmitInventoryOrders", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doSubmitInventoryOrders" +
            "", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doSubmitInventoryOrdersResponse doSubmitInventoryOrders(doSubmitInventoryOrdersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doSubmitExternalOrdersRequest) of message doSubmitExternalOrders does not match the default value (doSubmitExternalOrders)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doSubmitExternalOrders", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doSubmitExternalOrders", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doSubmitExternalOrdersResponse doSubmitExternalOrders(doSubmitExternalOrdersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doUpdateInventoryOrdersRequest) of message doUpdateInventoryOrders does not match the default value (doUpdateInventoryOrders)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doUpdateInventoryOrders", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doUpdateInventoryOrders", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doUpdateInventoryOrdersResponse doUpdateInventoryOrders(doUpdateInventoryOrdersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doUpdateExternalOrdersRequest) of message doUpdateExternalOrders does not match the default value (doUpdateExternalOrders)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doUpdateExternalOrders", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doUpdateExternalOrders", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doUpdateExternalOrdersResponse doUpdateExternalOrders(doUpdateExternalOrdersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getOrderStatusesRequest) of message getOrderStatuses does not match the default value (getOrderStatuses)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getOrderStatuses", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getOrderStatuses", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderStatusesResponse getOrderStatuses(getOrderStatusesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getItemInventoryStatusesRequest) of message getItemInventoryStatuses does not match the default value (getItemInventoryStatuses)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getItemInventoryStatuses", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getItemInventoryStatuses", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        getItemInventoryStatusesResponse getItemInventoryStatuses(getItemInventoryStatusesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getParticipantConfigurationsRequest) of message getParticipantConfigurations does not match the default value (getParticipantConfigurations)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getParticipantConfigurations", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getParticipantConfigurations", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        getParticipantConfigurationsResponse getParticipantConfigurations(getParticipantConfigurationsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getParticipantItemsRequest) of message getParticipantItems does not match the default value (getParticipantItems)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getParticipantItems", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getParticipantItems", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        getParticipantItemsResponse getParticipantItems(getParticipantItemsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getOrderLinePricingRequest) of message getOrderLinePricing does not match the default value (getOrderLinePricing)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getOrderLinePricing", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getOrderLinePricing", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderLinePricingResponse getOrderLinePricing(getOrderLinePricingRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doParticipantLoginRequest) of message doParticipantLogin does not match the default value (doParticipantLogin)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doParticipantLogin", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doParticipantLogin", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doParticipantLoginResponse doParticipantLogin(doParticipantLoginRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doSubmitInternationalOrdersRequest) of message doSubmitInternationalOrders does not match the default value (doSubmitInternationalOrders)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doSubmitInternationalOrders", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doSubmitInternationalOrders", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doSubmitInternationalOrdersResponse doSubmitInternationalOrders(doSubmitInternationalOrdersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doUpdateInternationalOrdersRequest) of message doUpdateInternationalOrders does not match the default value (doUpdateInternationalOrders)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doUpdateInternationalOrders", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doUpdateInternationalOrders", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doUpdateInternationalOrdersResponse doUpdateInternationalOrders(doUpdateInternationalOrdersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doProcessPendingOrderRequest) of message doProcessPendingOrder does not match the default value (doProcessPendingOrder)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doProcessPendingOrder", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doProcessPendingOrder", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doProcessPendingOrderResponse doProcessPendingOrder(doProcessPendingOrderRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doUpdatePendingFraudOrderRequest) of message doUpdatePendingFraudOrder does not match the default value (doUpdatePendingFraudOrder)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doUpdatePendingFraudOrder", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doUpdatePendingFraudOrder", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doUpdatePendingFraudOrderResponse doUpdatePendingFraudOrder(doUpdatePendingFraudOrderRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getOrderStatusesExtendedRequest) of message getOrderStatusesExtended does not match the default value (getOrderStatusesExtended)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getOrderStatusesExtended", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/getOrderStatusesExtended", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        getOrderStatusesExtendedResponse getOrderStatusesExtended(getOrderStatusesExtendedRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (doServerHealthCheckRequest) of message doServerHealthCheck does not match the default value (doServerHealthCheck)
        [SystemSR.OperationContractAttribute(Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doServerHealthCheck", ReplyAction="*")]
        [SystemSR.FaultContractAttribute(typeof(WebServiceException), Action="https://oe1fs.webservices.rewards.example/services/OE1FSWebService/doServerHealthCheck", Name="doSubmitInventoryOrdersException")]
        [SystemSR.XmlSerializerFormatAttribute(SupportFaults=true)]
        doServerHealthCheckResponse doServerHealthCheck(doServerHealthCheckRequest request);
    }
}
