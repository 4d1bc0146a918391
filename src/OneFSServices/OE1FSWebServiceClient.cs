namespace OneFSServices {
    using System.Xml.Serialization;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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
        doSubmitInventoryOrdersResponse IOE1FSWebService.doSubmitInventoryOrders(doSubmitInventoryOrdersRequest request) {
            return base.Channel.doSubmitInventoryOrders(request);
        }
        
        public SubmitOrdersResponse doSubmitInventoryOrders(SubmitOrdersRequest doSubmitInventoryOrdersRequest1) {
            doSubmitInventoryOrdersRequest inValue = new doSubmitInventoryOrdersRequest();
            inValue.doSubmitInventoryOrdersRequest1 = doSubmitInventoryOrdersRequest1;
            doSubmitInventoryOrdersResponse retVal = ((IOE1FSWebService)(this)).doSubmitInventoryOrders(inValue);
            return retVal.doSubmitInventoryOrdersResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSubmitExternalOrdersResponse IOE1FSWebService.doSubmitExternalOrders(doSubmitExternalOrdersRequest request) {
            return base.Channel.doSubmitExternalOrders(request);
        }
        
        public SubmitOrdersResponse doSubmitExternalOrders(SubmitOrdersRequest doSubmitExternalOrdersRequest1) {
            doSubmitExternalOrdersRequest inValue = new doSubmitExternalOrdersRequest();
            inValue.doSubmitExternalOrdersRequest1 = doSubmitExternalOrdersRequest1;
            doSubmitExternalOrdersResponse retVal = ((IOE1FSWebService)(this)).doSubmitExternalOrders(inValue);
            return retVal.doSubmitExternalOrdersResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doUpdateInventoryOrdersResponse IOE1FSWebService.doUpdateInventoryOrders(doUpdateInventoryOrdersRequest request) {
            return base.Channel.doUpdateInventoryOrders(request);
        }
        
        public UpdateOrdersResponse doUpdateInventoryOrders(UpdateOrdersRequest doUpdateInventoryOrdersRequest1) {
            doUpdateInventoryOrdersRequest inValue = new doUpdateInventoryOrdersRequest();
            inValue.doUpdateInventoryOrdersRequest1 = doUpdateInventoryOrdersRequest1;
            doUpdateInventoryOrdersResponse retVal = ((IOE1FSWebService)(this)).doUpdateInventoryOrders(inValue);
            return retVal.doUpdateInventoryOrdersResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doUpdateExternalOrdersResponse IOE1FSWebService.doUpdateExternalOrders(doUpdateExternalOrdersRequest request) {
            return base.Channel.doUpdateExternalOrders(request);
        }
        
        public UpdateOrdersResponse doUpdateExternalOrders(UpdateOrdersRequest doUpdateExternalOrdersRequest1) {
            doUpdateExternalOrdersRequest inValue = new doUpdateExternalOrdersRequest();
            inValue.doUpdateExternalOrdersRequest1 = doUpdateExternalOrdersRequest1;
            doUpdateExternalOrdersResponse retVal = ((IOE1FSWebService)(this)).doUpdateExternalOrders(inValue);
            return retVal.doUpdateExternalOrdersResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOrderStatusesResponse IOE1FSWebService.getOrderStatuses(getOrderStatusesRequest request) {
            return base.Channel.getOrderStatuses(request);
        }
        
        public OrderStatusesResponse getOrderStatuses(OrderStatusesRequest getOrderStatusesRequest1) {
            getOrderStatusesRequest inValue = new getOrderStatusesRequest();
            inValue.getOrderStatusesRequest1 = getOrderStatusesRequest1;
            getOrderStatusesResponse retVal = ((IOE1FSWebService)(this)).getOrderStatuses(inValue);
            return retVal.getOrderStatusesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getItemInventoryStatusesResponse IOE1FSWebService.getItemInventoryStatuses(getItemInventoryStatusesRequest request) {
            return base.Channel.getItemInventoryStatuses(request);
        }
        
        public ItemInventoryStatusesResponse getItemInventoryStatuses(ItemInventoryStatusesRequest getItemInventoryStatusesRequest1) {
            getItemInventoryStatusesRequest inValue = new getItemInventoryStatusesRequest();
            inValue.getItemInventoryStatusesRequest1 = getItemInventoryStatusesRequest1;
            getItemInventoryStatusesResponse retVal = ((IOE1FSWebService)(this)).getItemInventoryStatuses(inValue);
            return retVal.getItemInventoryStatusesResponse1;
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
        getParticipantItemsResponse IOE1FSWebService.getParticipantItems(getParticipantItemsRequest request) {
            return base.Channel.getParticipantItems(request);
        }
        
        public ParticipantItemsResponse getParticipantItems(ParticipantItemsRequest getParticipantItemsRequest1) {
            getParticipantItemsRequest inValue = new getParticipantItemsRequest();
            inValue.getParticipantItemsRequest1 = getParticipantItemsRequest1;
            getParticipantItemsResponse retVal = ((IOE1FSWebService)(this)).getParticipantItems(inValue);
            return retVal.getParticipantItemsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOrderLinePricingResponse IOE1FSWebService.getOrderLinePricing(getOrderLinePricingRequest request) {
            return base.Channel.getOrderLinePricing(request);
        }
        
        public OrderLinePricingResponse getOrderLinePricing(OrderLinePricingRequest getOrderLinePricingRequest1) {
            getOrderLinePricingRequest inValue = new getOrderLinePricingRequest();
            inValue.getOrderLinePricingRequest1 = getOrderLinePricingRequest1;
            getOrderLinePricingResponse retVal = ((IOE1FSWebService)(this)).getOrderLinePricing(inValue);
            return retVal.getOrderLinePricingResponse1;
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
        doSubmitInternationalOrdersResponse IOE1FSWebService.doSubmitInternationalOrders(doSubmitInternationalOrdersRequest request) {
            return base.Channel.doSubmitInternationalOrders(request);
        }
        
        public SubmitOrdersResponse doSubmitInternationalOrders(SubmitOrdersRequest doSubmitInternationalOrdersRequest1) {
            doSubmitInternationalOrdersRequest inValue = new doSubmitInternationalOrdersRequest();
            inValue.doSubmitInternationalOrdersRequest1 = doSubmitInternationalOrdersRequest1;
            doSubmitInternationalOrdersResponse retVal = ((IOE1FSWebService)(this)).doSubmitInternationalOrders(inValue);
            return retVal.doSubmitInternationalOrdersResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doUpdateInternationalOrdersResponse IOE1FSWebService.doUpdateInternationalOrders(doUpdateInternationalOrdersRequest request) {
            return base.Channel.doUpdateInternationalOrders(request);
        }
        
        public UpdateOrdersResponse doUpdateInternationalOrders(UpdateOrdersRequest doUpdateInternationalOrdersRequest1) {
            doUpdateInternationalOrdersRequest inValue = new doUpdateInternationalOrdersRequest();
            inValue.doUpdateInternationalOrdersRequest1 = doUpdateInternationalOrdersRequest1;
            doUpdateInternationalOrdersResponse retVal = ((IOE1FSWebService)(this)).doUpdateInternationalOrders(inValue);
            return retVal.doUpdateInternationalOrdersResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doProcessPendingOrderResponse IOE1FSWebService.doProcessPendingOrder(doProcessPendingOrderRequest request) {
            return base.Channel.doProcessPendingOrder(request);
        }
        
        public ProcessPendingOrderResponse doProcessPendingOrder(ProcessPendingOrderRequest doProcessPendingOrderRequest1) {
            doProcessPendingOrderRequest inValue = new doProcessPendingOrderRequest();
            inValue.doProcessPendingOrderRequest1 = doProcessPendingOrderRequest1;
            doProcessPendingOrderResponse retVal = ((IOE1FSWebService)(this)).doProcessPendingOrder(inValue);
            return retVal.doProcessPendingOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doUpdatePendingFraudOrderResponse IOE1FSWebService.doUpdatePendingFraudOrder(doUpdatePendingFraudOrderRequest request) {
            return base.Channel.doUpdatePendingFraudOrder(request);
        }
        
        public UpdatePendingFraudOrderResponse doUpdatePendingFraudOrder(UpdatePendingFraudOrderRequest doUpdatePendingFraudOrderRequest1) {
            doUpdatePendingFraudOrderRequest inValue = new doUpdatePendingFraudOrderRequest();
            inValue.doUpdatePendingFraudOrderRequest1 = doUpdatePendingFraudOrderRequest1;
            doUpdatePendingFraudOrderResponse retVal = ((IOE1FSWebService)(this)).doUpdatePendingFraudOrder(inValue);
            return retVal.doUpdatePendingFraudOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOrderStatusesExtendedResponse IOE1FSWebService.getOrderStatusesExtended(getOrderStatusesExtendedRequest request) {
            return base.Channel.getOrderStatusesExtended(request);
        }
        
        public OrderStatusesExtendedResponse getOrderStatusesExtended(OrderStatusesRequest getOrderStatusesExtendedRequest1) {
            getOrderStatusesExtendedRequest inValue = new getOrderStatusesExtendedRequest();
            inValue.getOrderStatusesExtendedRequest1 = getOrderStatusesExtendedRequest1;
            getOrderStatusesExtendedResponse retVal = ((IOE1FSWebService)(this)).getOrderStatusesExtended(inValue);
            return retVal.getOrderStatusesExtendedResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doServerHealthCheckResponse IOE1FSWebService.doServerHealthCheck(doServerHealthCheckRequest request) {
            return base.Channel.doServerHealthCheck(request);
        }
        
        public ServerHealthCheckResponse doServerHealthCheck(ServerHealthCheckRequest doServerHealthCheckRequest1) {
            doServerHealthCheckRequest inValue = new doServerHealthCheckRequest();
            inValue.doServerHealthCheckRequest1 = doServerHealthCheckRequest1;
            doServerHealthCheckResponse retVal = ((IOE1FSWebService)(this)).doServerHealthCheck(inValue);
            return retVal.doServerHealthCheckResponse1;
        }
    }
}
