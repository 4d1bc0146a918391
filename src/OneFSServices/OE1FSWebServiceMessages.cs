namespace OneFSServices {
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doSubmitInventoryOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doSubmitInventoryOrdersRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public SubmitOrdersRequest doSubmitInventoryOrdersRequest1;
        
        public doSubmitInventoryOrdersRequest() {
        }
        
        public doSubmitInventoryOrdersRequest(SubmitOrdersRequest doSubmitInventoryOrdersRequest1) {
            this.doSubmitInventoryOrdersRequest1 = doSubmitInventoryOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doSubmitInventoryOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doSubmitInventoryOrdersResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public SubmitOrdersResponse doSubmitInventoryOrdersResponse1;
        
        public doSubmitInventoryOrdersResponse() {
        }
        
        public doSubmitInventoryOrdersResponse(SubmitOrdersResponse doSubmitInventoryOrdersResponse1) {
            this.doSubmitInventoryOrdersResponse1 = doSubmitInventoryOrdersResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doSubmitExternalOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doSubmitExternalOrdersRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public SubmitOrdersRequest doSubmitExternalOrdersRequest1;
        
        public doSubmitExternalOrdersRequest() {
        }
        
        public doSubmitExternalOrdersRequest(SubmitOrdersRequest doSubmitExternalOrdersRequest1) {
            this.doSubmitExternalOrdersRequest1 = doSubmitExternalOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doSubmitExternalOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doSubmitExternalOrdersResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public SubmitOrdersResponse doSubmitExternalOrdersResponse1;
        
        public doSubmitExternalOrdersResponse() {
        }
        
        public doSubmitExternalOrdersResponse(SubmitOrdersResponse doSubmitExternalOrdersResponse1) {
            this.doSubmitExternalOrdersResponse1 = doSubmitExternalOrdersResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateInventoryOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateInventoryOrdersRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public UpdateOrdersRequest doUpdateInventoryOrdersRequest1;
        
        public doUpdateInventoryOrdersRequest() {
        }
        
        public doUpdateInventoryOrdersRequest(UpdateOrdersRequest doUpdateInventoryOrdersRequest1) {
            this.doUpdateInventoryOrdersRequest1 = doUpdateInventoryOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateInventoryOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateInventoryOrdersResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public UpdateOrdersResponse doUpdateInventoryOrdersResponse1;
        
        public doUpdateInventoryOrdersResponse() {
        }
        
        public doUpdateInventoryOrdersResponse(UpdateOrdersResponse doUpdateInventoryOrdersResponse1) {
            this.doUpdateInventoryOrdersResponse1 = doUpdateInventoryOrdersResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateExternalOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateExternalOrdersRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public UpdateOrdersRequest doUpdateExternalOrdersRequest1;
        
        public doUpdateExternalOrdersRequest() {
        }
        
        public doUpdateExternalOrdersRequest(UpdateOrdersRequest doUpdateExternalOrdersRequest1) {
            this.doUpdateExternalOrdersRequest1 = doUpdateExternalOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateExternalOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateExternalOrdersResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public UpdateOrdersResponse doUpdateExternalOrdersResponse1;
        
        public doUpdateExternalOrdersResponse() {
        }
        
        public doUpdateExternalOrdersResponse(UpdateOrdersResponse doUpdateExternalOrdersResponse1) {
            this.doUpdateExternalOrdersResponse1 = doUpdateExternalOrdersResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderStatusesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getOrderStatusesRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public OrderStatusesRequest getOrderStatusesRequest1;
        
        public getOrderStatusesRequest() {
        }
        
        public getOrderStatusesRequest(OrderStatusesRequest getOrderStatusesRequest1) {
            this.getOrderStatusesRequest1 = getOrderStatusesRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderStatusesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getOrderStatusesResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public OrderStatusesResponse getOrderStatusesResponse1;
        
        public getOrderStatusesResponse() {
        }
        
        public getOrderStatusesResponse(OrderStatusesResponse getOrderStatusesResponse1) {
            this.getOrderStatusesResponse1 = getOrderStatusesResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getItemInventoryStatusesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getItemInventoryStatusesRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public ItemInventoryStatusesRequest getItemInventoryStatusesRequest1;
        
        public getItemInventoryStatusesRequest() {
        }
        
        public getItemInventoryStatusesRequest(ItemInventoryStatusesRequest getItemInventoryStatusesRequest1) {
            this.getItemInventoryStatusesRequest1 = getItemInventoryStatusesRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getItemInventoryStatusesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getItemInventoryStatusesResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public ItemInventoryStatusesResponse getItemInventoryStatusesResponse1;
        
        public getItemInventoryStatusesResponse() {
        }
        
        public getItemInventoryStatusesResponse(ItemInventoryStatusesResponse getItemInventoryStatusesResponse1) {
            this.getItemInventoryStatusesResponse1 = getItemInventoryStatusesResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getParticipantConfigurationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getParticipantConfigurationsRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getParticipantConfigurationsResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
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
    public class getParticipantItemsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getParticipantItemsRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public ParticipantItemsRequest getParticipantItemsRequest1;
        
        public getParticipantItemsRequest() {
        }
        
        public getParticipantItemsRequest(ParticipantItemsRequest getParticipantItemsRequest1) {
            this.getParticipantItemsRequest1 = getParticipantItemsRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getParticipantItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getParticipantItemsResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public ParticipantItemsResponse getParticipantItemsResponse1;
        
        public getParticipantItemsResponse() {
        }
        
        public getParticipantItemsResponse(ParticipantItemsResponse getParticipantItemsResponse1) {
            this.getParticipantItemsResponse1 = getParticipantItemsResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderLinePricingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getOrderLinePricingRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public OrderLinePricingRequest getOrderLinePricingRequest1;
        
        public getOrderLinePricingRequest() {
        }
        
        public getOrderLinePricingRequest(OrderLinePricingRequest getOrderLinePricingRequest1) {
            this.getOrderLinePricingRequest1 = getOrderLinePricingRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderLinePricingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getOrderLinePricingResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public OrderLinePricingResponse getOrderLinePricingResponse1;
        
        public getOrderLinePricingResponse() {
        }
        
        public getOrderLinePricingResponse(OrderLinePricingResponse getOrderLinePricingResponse1) {
            this.getOrderLinePricingResponse1 = getOrderLinePricingResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doParticipantLoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doParticipantLoginRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doParticipantLoginResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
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
    public class doSubmitInternationalOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doSubmitInternationalOrdersRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public SubmitOrdersRequest doSubmitInternationalOrdersRequest1;
        
        public doSubmitInternationalOrdersRequest() {
        }
        
        public doSubmitInternationalOrdersRequest(SubmitOrdersRequest doSubmitInternationalOrdersRequest1) {
            this.doSubmitInternationalOrdersRequest1 = doSubmitInternationalOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doSubmitInternationalOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doSubmitInternationalOrdersResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public SubmitOrdersResponse doSubmitInternationalOrdersResponse1;
        
        public doSubmitInternationalOrdersResponse() {
        }
        
        public doSubmitInternationalOrdersResponse(SubmitOrdersResponse doSubmitInternationalOrdersResponse1) {
            this.doSubmitInternationalOrdersResponse1 = doSubmitInternationalOrdersResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateInternationalOrdersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateInternationalOrdersRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public UpdateOrdersRequest doUpdateInternationalOrdersRequest1;
        
        public doUpdateInternationalOrdersRequest() {
        }
        
        public doUpdateInternationalOrdersRequest(UpdateOrdersRequest doUpdateInternationalOrdersRequest1) {
            this.doUpdateInternationalOrdersRequest1 = doUpdateInternationalOrdersRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdateInternationalOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdateInternationalOrdersResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public UpdateOrdersResponse doUpdateInternationalOrdersResponse1;
        
        public doUpdateInternationalOrdersResponse() {
        }
        
        public doUpdateInternationalOrdersResponse(UpdateOrdersResponse doUpdateInternationalOrdersResponse1) {
            this.doUpdateInternationalOrdersResponse1 = doUpdateInternationalOrdersResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doProcessPendingOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doProcessPendingOrderRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public ProcessPendingOrderRequest doProcessPendingOrderRequest1;
        
        public doProcessPendingOrderRequest() {
        }
        
        public doProcessPendingOrderRequest(ProcessPendingOrderRequest doProcessPendingOrderRequest1) {
            this.doProcessPendingOrderRequest1 = doProcessPendingOrderRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doProcessPendingOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doProcessPendingOrderResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public ProcessPendingOrderResponse doProcessPendingOrderResponse1;
        
        public doProcessPendingOrderResponse() {
        }
        
        public doProcessPendingOrderResponse(ProcessPendingOrderResponse doProcessPendingOrderResponse1) {
            this.doProcessPendingOrderResponse1 = doProcessPendingOrderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdatePendingFraudOrderRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdatePendingFraudOrderRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public UpdatePendingFraudOrderRequest doUpdatePendingFraudOrderRequest1;
        
        public doUpdatePendingFraudOrderRequest() {
        }
        
        public doUpdatePendingFraudOrderRequest(UpdatePendingFraudOrderRequest doUpdatePendingFraudOrderRequest1) {
            this.doUpdatePendingFraudOrderRequest1 = doUpdatePendingFraudOrderRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doUpdatePendingFraudOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doUpdatePendingFraudOrderResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public UpdatePendingFraudOrderResponse doUpdatePendingFraudOrderResponse1;
        
        public doUpdatePendingFraudOrderResponse() {
        }
        
        public doUpdatePendingFraudOrderResponse(UpdatePendingFraudOrderResponse doUpdatePendingFraudOrderResponse1) {
            this.doUpdatePendingFraudOrderResponse1 = doUpdatePendingFraudOrderResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderStatusesExtendedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getOrderStatusesExtendedRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public OrderStatusesRequest getOrderStatusesExtendedRequest1;
        
        public getOrderStatusesExtendedRequest() {
        }
        
        public getOrderStatusesExtendedRequest(OrderStatusesRequest getOrderStatusesExtendedRequest1) {
            this.getOrderStatusesExtendedRequest1 = getOrderStatusesExtendedRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getOrderStatusesExtendedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getOrderStatusesExtendedResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public OrderStatusesExtendedResponse getOrderStatusesExtendedResponse1;
        
        public getOrderStatusesExtendedResponse() {
        }
        
        public getOrderStatusesExtendedResponse(OrderStatusesExtendedResponse getOrderStatusesExtendedResponse1) {
            this.getOrderStatusesExtendedResponse1 = getOrderStatusesExtendedResponse1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doServerHealthCheckRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doServerHealthCheckRequest", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public ServerHealthCheckRequest doServerHealthCheckRequest1;
        
        public doServerHealthCheckRequest() {
        }
        
        public doServerHealthCheckRequest(ServerHealthCheckRequest doServerHealthCheckRequest1) {
            this.doServerHealthCheckRequest1 = doServerHealthCheckRequest1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class doServerHealthCheckResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="doServerHealthCheckResponse", Namespace="https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order=0)]
        public ServerHealthCheckResponse doServerHealthCheckResponse1;
        
        public doServerHealthCheckResponse() {
        }
        
        public doServerHealthCheckResponse(ServerHealthCheckResponse doServerHealthCheckResponse1) {
            this.doServerHealthCheckResponse1 = doServerHealthCheckResponse1;
        }
    }
    
}
