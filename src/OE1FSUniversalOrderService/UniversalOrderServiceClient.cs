namespace OE1FSUniversalOrderService
{
    using System.ComponentModel;
    using System.ServiceModel;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UniversalOrderServiceClient : System.ServiceModel.ClientBase<IUniversalOrderService>, IUniversalOrderService
    {
        
        public UniversalOrderServiceClient()
        {
        }
        
        public UniversalOrderServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public UniversalOrderServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public UniversalOrderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public UniversalOrderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSubmitExternalOrdersResponse OE1FSUniversalOrderService.IUniversalOrderService.doSubmitExternalOrders(doSubmitExternalOrders request)
        {
            return base.Channel.doSubmitExternalOrders(request);
        }

        public SubmitOrdersResponse doSubmitExternalOrders(SubmitOrdersRequest SubmitExternalOrders)
        {
            doSubmitExternalOrders inValue = new doSubmitExternalOrders();
            inValue.SubmitExternalOrders = SubmitExternalOrders;
            OE1FSUniversalOrderService.doSubmitExternalOrdersResponse retVal = ((OE1FSUniversalOrderService.IUniversalOrderService)(this)).doSubmitExternalOrders(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processOrderResponse OE1FSUniversalOrderService.IUniversalOrderService.processOrder(processOrder request)
        {
            return base.Channel.processOrder(request);
        }
        
        public OrderEntryResponsePayload processOrder(OrderEntryPayload OrderEntryPayload)
        {
            processOrder inValue = new processOrder();
            inValue.OrderEntryPayload = OrderEntryPayload;
            OE1FSUniversalOrderService.processOrderResponse retVal = ((OE1FSUniversalOrderService.IUniversalOrderService)(this)).processOrder(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSubmitInternationalOrdersResponse OE1FSUniversalOrderService.IUniversalOrderService.doSubmitInternationalOrders(doSubmitInternationalOrders request)
        {
            return base.Channel.doSubmitInternationalOrders(request);
        }
        
        public SubmitOrdersResponse doSubmitInternationalOrders(SubmitOrdersRequest SubmitInternationalOrders)
        {
            doSubmitInternationalOrders inValue = new doSubmitInternationalOrders();
            inValue.SubmitInternationalOrders = SubmitInternationalOrders;
            OE1FSUniversalOrderService.doSubmitInternationalOrdersResponse retVal = ((OE1FSUniversalOrderService.IUniversalOrderService)(this)).doSubmitInternationalOrders(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        doSubmitInventoryOrdersResponse OE1FSUniversalOrderService.IUniversalOrderService.doSubmitInventoryOrders(doSubmitInventoryOrders request)
        {
            return base.Channel.doSubmitInventoryOrders(request);
        }
        
        public SubmitOrdersResponse doSubmitInventoryOrders(SubmitOrdersRequest SubmitInventoryOrders)
        {
            doSubmitInventoryOrders inValue = new doSubmitInventoryOrders();
            inValue.SubmitInventoryOrders = SubmitInventoryOrders;
            OE1FSUniversalOrderService.doSubmitInventoryOrdersResponse retVal = ((OE1FSUniversalOrderService.IUniversalOrderService)(this)).doSubmitInventoryOrders(inValue);
            return retVal.@return;
        }
    }
}
