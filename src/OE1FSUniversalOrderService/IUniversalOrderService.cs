namespace OE1FSUniversalOrderService {
    
    
    // Service contract of the UniversalOrderService client (UniversalOrderServiceClient.cs),
    // written from the client's calls: four operations, each taking and returning a wrapped
    // message contract named after the operation, the reply carrying its result in "return".
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", ConfigurationName="IUniversalOrderService")]
    public interface IUniversalOrderService {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doSubmitExternalOrdersResponse doSubmitExternalOrders(OE1FSUniversalOrderService.doSubmitExternalOrders request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.processOrderResponse processOrder(OE1FSUniversalOrderService.processOrder request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doSubmitInternationalOrdersResponse doSubmitInternationalOrders(OE1FSUniversalOrderService.doSubmitInternationalOrders request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        OE1FSUniversalOrderService.doSubmitInventoryOrdersResponse doSubmitInventoryOrders(OE1FSUniversalOrderService.doSubmitInventoryOrders request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doSubmitExternalOrders", WrapperNamespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", IsWrapped=true)]
    public class doSubmitExternalOrders {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OE1FSUniversalOrderService.SubmitOrdersRequest SubmitExternalOrders;
        
        public doSubmitExternalOrders() {
        }
        
        public doSubmitExternalOrders(OE1FSUniversalOrderService.SubmitOrdersRequest SubmitExternalOrders) {
            this.SubmitExternalOrders = SubmitExternalOrders;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doSubmitExternalOrdersResponse", WrapperNamespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", IsWrapped=true)]
    public class doSubmitExternalOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OE1FSUniversalOrderService.SubmitOrdersResponse @return;
        
        public doSubmitExternalOrdersResponse() {
        }
        
        public doSubmitExternalOrdersResponse(OE1FSUniversalOrderService.SubmitOrdersResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processOrder", WrapperNamespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", IsWrapped=true)]
    public class processOrder {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OE1FSUniversalOrderService.OrderEntryPayload OrderEntryPayload;
        
        public processOrder() {
        }
        
        public processOrder(OE1FSUniversalOrderService.OrderEntryPayload OrderEntryPayload) {
            this.OrderEntryPayload = OrderEntryPayload;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processOrderResponse", WrapperNamespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", IsWrapped=true)]
    public class processOrderResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OE1FSUniversalOrderService.OrderEntryResponsePayload @return;
        
        public processOrderResponse() {
        }
        
        public processOrderResponse(OE1FSUniversalOrderService.OrderEntryResponsePayload @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doSubmitInternationalOrders", WrapperNamespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", IsWrapped=true)]
    public class doSubmitInternationalOrders {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OE1FSUniversalOrderService.SubmitOrdersRequest SubmitInternationalOrders;
        
        public doSubmitInternationalOrders() {
        }
        
        public doSubmitInternationalOrders(OE1FSUniversalOrderService.SubmitOrdersRequest SubmitInternationalOrders) {
            this.SubmitInternationalOrders = SubmitInternationalOrders;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doSubmitInternationalOrdersResponse", WrapperNamespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", IsWrapped=true)]
    public class doSubmitInternationalOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OE1FSUniversalOrderService.SubmitOrdersResponse @return;
        
        public doSubmitInternationalOrdersResponse() {
        }
        
        public doSubmitInternationalOrdersResponse(OE1FSUniversalOrderService.SubmitOrdersResponse @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doSubmitInventoryOrders", WrapperNamespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", IsWrapped=true)]
    public class doSubmitInventoryOrders {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OE1FSUniversalOrderService.SubmitOrdersRequest SubmitInventoryOrders;
        
        public doSubmitInventoryOrders() {
        }
        
        public doSubmitInventoryOrders(OE1FSUniversalOrderService.SubmitOrdersRequest SubmitInventoryOrders) {
            this.SubmitInventoryOrders = SubmitInventoryOrders;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="doSubmitInventoryOrdersResponse", WrapperNamespace="http://oe1fs.webservices.order-services.example/services/UniversalOrderService", IsWrapped=true)]
    public class doSubmitInventoryOrdersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OE1FSUniversalOrderService.SubmitOrdersResponse @return;
        
        public doSubmitInventoryOrdersResponse() {
        }
        
        public doSubmitInventoryOrdersResponse(OE1FSUniversalOrderService.SubmitOrdersResponse @return) {
            this.@return = @return;
        }
    }
}
