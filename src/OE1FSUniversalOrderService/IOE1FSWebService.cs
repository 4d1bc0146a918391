namespace OE1FSUniversalOrderService {
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService", ConfigurationName="IOE1FSWebService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IOE1FSWebService {
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitInventoryOrd" +
            "ers", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitInventoryOrd" +
            "ers", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doSubmitInventoryOrdersResponse doSubmitInventoryOrders(OE1FSUniversalOrderService.doSubmitInventoryOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitExternalOrde" +
            "rs", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitExternalOrde" +
            "rs", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doSubmitExternalOrdersResponse doSubmitExternalOrders(OE1FSUniversalOrderService.doSubmitExternalOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateInventoryOrd" +
            "ers", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateInventoryOrd" +
            "ers", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doUpdateInventoryOrdersResponse doUpdateInventoryOrders(OE1FSUniversalOrderService.doUpdateInventoryOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateExternalOrd" +
            "ers", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateExternalOrd" +
            "ers", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doUpdateExternalOrdersResponse doUpdateExternalOrders(OE1FSUniversalOrderService.doUpdateExternalOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderStatuses", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderStatuses" +
            "", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.getOrderStatusesResponse getOrderStatuses(OE1FSUniversalOrderService.getOrderStatusesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getItemInventor" +
            "yStatuses", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getItemInventor" +
            "yStatuses", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.getItemInventoryStatusesResponse getItemInventoryStatuses(OE1FSUniversalOrderService.getItemInventoryStatusesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getParticipantCo" +
            "nfigurations", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getParticipantCo" +
            "nfigurations", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.getParticipantConfigurationsResponse getParticipantConfigurations(OE1FSUniversalOrderService.getParticipantConfigurationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getParticipantIt" +
            "ems", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getParticipantIt" +
            "ems", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.getParticipantItemsResponse getParticipantItems(OE1FSUniversalOrderService.getParticipantItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderLinePrici" +
            "ng", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderLinePrici" +
            "ng", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.getOrderLinePricingResponse getOrderLinePricing(OE1FSUniversalOrderService.getOrderLinePricingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doParticipantLogi" +
            "n", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doParticipantLogi" +
            "n", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doParticipantLoginResponse doParticipantLogin(OE1FSUniversalOrderService.doParticipantLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitInternatio" +
            "nalOrders", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitInternatio" +
            "nalOrders", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doSubmitInternationalOrdersResponse doSubmitInternationalOrders(OE1FSUniversalOrderService.doSubmitInternationalOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateInternati" +
            "onalOrders", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateInternati" +
            "onalOrders", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doUpdateInternationalOrdersResponse doUpdateInternationalOrders(OE1FSUniversalOrderService.doUpdateInternationalOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doProcessPending" +
            "Order", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doProcessPending" +
            "Order", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doProcessPendingOrderResponse doProcessPendingOrder(OE1FSUniversalOrderService.doProcessPendingOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdatePendingF" +
            "raudOrder", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdatePendingF" +
            "raudOrder", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doUpdatePendingFraudOrderResponse doUpdatePendingFraudOrder(OE1FSUniversalOrderService.doUpdatePendingFraudOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderStatuses" +
            "Extended", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderStatuses" +
            "Extended", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.getOrderStatusesExtendedResponse getOrderStatusesExtended(OE1FSUniversalOrderService.getOrderStatusesExtendedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doServerHealthCh" +
            "eck", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(OE1FSUniversalOrderService.WebServiceException), Action="https://oe1fs.webservices.orders.example/services/OE1FSWebService/doServerHealthCh" +
            "eck", Name="doSubmitInventoryOrdersException")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doServerHealthCheckResponse doServerHealthCheck(OE1FSUniversalOrderService.doServerHealthCheckRequest request);
    }
}
