#pragma warning disable 1591

namespace OneFSServices {
    using System;
    using OneFSServices.Order.OrderManagementService;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.18020")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OE1FSWebServiceSoapBinding", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
    public class OE1FSWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback doSubmitInventoryOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSubmitExternalOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doUpdateInventoryOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doUpdateExternalOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getItemInventoryStatusesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getParticipantConfigurationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getParticipantItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderLinePricingOperationCompleted;
        
        private System.Threading.SendOrPostCallback doParticipantLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback doSubmitInternationalOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doUpdateInternationalOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback doProcessPendingOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback doUpdatePendingFraudOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getOrderStatusesExtendedOperationCompleted;
        
        private System.Threading.SendOrPostCallback doServerHealthCheckOperationCompleted;
        
        /// <remarks/>
        public OE1FSWebService() {
    if ( System.Configuration.ConfigurationManager.AppSettings["1FSOrderServiceUrl"]!=null ) {
        this.Url = System.Configuration.ConfigurationManager.AppSettings["1FSOrderServiceUrl"];
        if ( System.Configuration.ConfigurationManager.AppSettings["1FSTimeOut"]!=null ) {
            this.Timeout = Convert.ToInt32( System.Configuration.ConfigurationManager.AppSettings["1FSTimeOut"] ); }
         }
    
}
        
        /// <remarks/>
        public event doSubmitInventoryOrdersCompletedEventHandler doSubmitInventoryOrdersCompleted;
        
        /// <remarks/>
        public event doSubmitExternalOrdersCompletedEventHandler doSubmitExternalOrdersCompleted;
        
        /// <remarks/>
        public event doUpdateInventoryOrdersCompletedEventHandler doUpdateInventoryOrdersCompleted;
        
        /// <remarks/>
        public event doUpdateExternalOrdersCompletedEventHandler doUpdateExternalOrdersCompleted;
        
        /// <remarks/>
        public event getOrderStatusesCompletedEventHandler getOrderStatusesCompleted;
        
        /// <remarks/>
        public event getItemInventoryStatusesCompletedEventHandler getItemInventoryStatusesCompleted;
        
        /// <remarks/>
        public event getParticipantConfigurationsCompletedEventHandler getParticipantConfigurationsCompleted;
        
        /// <remarks/>
        public event getParticipantItemsCompletedEventHandler getParticipantItemsCompleted;
        
        /// <remarks/>
        public event getOrderLinePricingCompletedEventHandler getOrderLinePricingCompleted;
        
        /// <remarks/>
        public event doParticipantLoginCompletedEventHandler doParticipantLoginCompleted;
        
        /// <remarks/>
        public event doSubmitInternationalOrdersCompletedEventHandler doSubmitInternationalOrdersCompleted;
        
        /// <remarks/>
        public event doUpdateInternationalOrdersCompletedEventHandler doUpdateInternationalOrdersCompleted;
        
        /// <remarks/>
        public event doProcessPendingOrderCompletedEventHandler doProcessPendingOrderCompleted;
        
        /// <remarks/>
        public event doUpdatePendingFraudOrderCompletedEventHandler doUpdatePendingFraudOrderCompleted;
        
        /// <remarks/>
        public event getOrderStatusesExtendedCompletedEventHandler getOrderStatusesExtendedCompleted;
        
        /// <remarks/>
        public event doServerHealthCheckCompletedEventHandler doServerHealthCheckCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitInventoryOr" +
            "ders", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doSubmitInventoryOrdersResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public SubmitOrdersResponse doSubmitInventoryOrders([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] SubmitOrdersRequest doSubmitInventoryOrdersRequest) {
            object[] results = this.Invoke("doSubmitInventoryOrders", new object[] {
                        doSubmitInventoryOrdersRequest});
            return ((SubmitOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoSubmitInventoryOrders(SubmitOrdersRequest doSubmitInventoryOrdersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doSubmitInventoryOrders", new object[] {
                        doSubmitInventoryOrdersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubmitOrdersResponse EnddoSubmitInventoryOrders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubmitOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doSubmitInventoryOrdersAsync(SubmitOrdersRequest doSubmitInventoryOrdersRequest) {
            this.doSubmitInventoryOrdersAsync(doSubmitInventoryOrdersRequest, null);
        }
        
        /// <remarks/>
        public void doSubmitInventoryOrdersAsync(SubmitOrdersRequest doSubmitInventoryOrdersRequest, object userState) {
            if ((this.doSubmitInventoryOrdersOperationCompleted == null)) {
                this.doSubmitInventoryOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoSubmitInventoryOrdersOperationCompleted);
            }
            this.InvokeAsync("doSubmitInventoryOrders", new object[] {
                        doSubmitInventoryOrdersRequest}, this.doSubmitInventoryOrdersOperationCompleted, userState);
        }
        
        private void OndoSubmitInventoryOrdersOperationCompleted(object arg) {
            if ((this.doSubmitInventoryOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doSubmitInventoryOrdersCompleted(this, new doSubmitInventoryOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitExternalOrd" +
            "ers", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doSubmitExternalOrdersResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public SubmitOrdersResponse doSubmitExternalOrders([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] SubmitOrdersRequest doSubmitExternalOrdersRequest) {
            object[] results = this.Invoke("doSubmitExternalOrders", new object[] {
                        doSubmitExternalOrdersRequest});
            return ((SubmitOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoSubmitExternalOrders(SubmitOrdersRequest doSubmitExternalOrdersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doSubmitExternalOrders", new object[] {
                        doSubmitExternalOrdersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubmitOrdersResponse EnddoSubmitExternalOrders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubmitOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doSubmitExternalOrdersAsync(SubmitOrdersRequest doSubmitExternalOrdersRequest) {
            this.doSubmitExternalOrdersAsync(doSubmitExternalOrdersRequest, null);
        }
        
        /// <remarks/>
        public void doSubmitExternalOrdersAsync(SubmitOrdersRequest doSubmitExternalOrdersRequest, object userState) {
            if ((this.doSubmitExternalOrdersOperationCompleted == null)) {
                this.doSubmitExternalOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoSubmitExternalOrdersOperationCompleted);
            }
            this.InvokeAsync("doSubmitExternalOrders", new object[] {
                        doSubmitExternalOrdersRequest}, this.doSubmitExternalOrdersOperationCompleted, userState);
        }
        
        private void OndoSubmitExternalOrdersOperationCompleted(object arg) {
            if ((this.doSubmitExternalOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doSubmitExternalOrdersCompleted(this, new doSubmitExternalOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateInventoryOr" +
            "ders", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doUpdateInventoryOrdersResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public UpdateOrdersResponse doUpdateInventoryOrders([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] UpdateOrdersRequest doUpdateInventoryOrdersRequest) {
            object[] results = this.Invoke("doUpdateInventoryOrders", new object[] {
                        doUpdateInventoryOrdersRequest});
            return ((UpdateOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoUpdateInventoryOrders(UpdateOrdersRequest doUpdateInventoryOrdersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doUpdateInventoryOrders", new object[] {
                        doUpdateInventoryOrdersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public UpdateOrdersResponse EnddoUpdateInventoryOrders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doUpdateInventoryOrdersAsync(UpdateOrdersRequest doUpdateInventoryOrdersRequest) {
            this.doUpdateInventoryOrdersAsync(doUpdateInventoryOrdersRequest, null);
        }
        
        /// <remarks/>
        public void doUpdateInventoryOrdersAsync(UpdateOrdersRequest doUpdateInventoryOrdersRequest, object userState) {
            if ((this.doUpdateInventoryOrdersOperationCompleted == null)) {
                this.doUpdateInventoryOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoUpdateInventoryOrdersOperationCompleted);
            }
            this.InvokeAsync("doUpdateInventoryOrders", new object[] {
                        doUpdateInventoryOrdersRequest}, this.doUpdateInventoryOrdersOperationCompleted, userState);
        }
        
        private void OndoUpdateInventoryOrdersOperationCompleted(object arg) {
            if ((this.doUpdateInventoryOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doUpdateInventoryOrdersCompleted(this, new doUpdateInventoryOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateExternalOr" +
            "ders", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doUpdateExternalOrdersResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public UpdateOrdersResponse doUpdateExternalOrders([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] UpdateOrdersRequest doUpdateExternalOrdersRequest) {
            object[] results = this.Invoke("doUpdateExternalOrders", new object[] {
                        doUpdateExternalOrdersRequest});
            return ((UpdateOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoUpdateExternalOrders(UpdateOrdersRequest doUpdateExternalOrdersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doUpdateExternalOrders", new object[] {
                        doUpdateExternalOrdersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public UpdateOrdersResponse EnddoUpdateExternalOrders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doUpdateExternalOrdersAsync(UpdateOrdersRequest doUpdateExternalOrdersRequest) {
            this.doUpdateExternalOrdersAsync(doUpdateExternalOrdersRequest, null);
        }
        
        /// <remarks/>
        public void doUpdateExternalOrdersAsync(UpdateOrdersRequest doUpdateExternalOrdersRequest, object userState) {
            if ((this.doUpdateExternalOrdersOperationCompleted == null)) {
                this.doUpdateExternalOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoUpdateExternalOrdersOperationCompleted);
            }
            this.InvokeAsync("doUpdateExternalOrders", new object[] {
                        doUpdateExternalOrdersRequest}, this.doUpdateExternalOrdersOperationCompleted, userState);
        }
        
        private void OndoUpdateExternalOrdersOperationCompleted(object arg) {
            if ((this.doUpdateExternalOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doUpdateExternalOrdersCompleted(this, new doUpdateExternalOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderStatuses" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getOrderStatusesResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public OrderStatusesResponse getOrderStatuses([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] OrderStatusesRequest getOrderStatusesRequest) {
            object[] results = this.Invoke("getOrderStatuses", new object[] {
                        getOrderStatusesRequest});
            return ((OrderStatusesResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetOrderStatuses(OrderStatusesRequest getOrderStatusesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOrderStatuses", new object[] {
                        getOrderStatusesRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public OrderStatusesResponse EndgetOrderStatuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderStatusesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getOrderStatusesAsync(OrderStatusesRequest getOrderStatusesRequest) {
            this.getOrderStatusesAsync(getOrderStatusesRequest, null);
        }
        
        /// <remarks/>
        public void getOrderStatusesAsync(OrderStatusesRequest getOrderStatusesRequest, object userState) {
            if ((this.getOrderStatusesOperationCompleted == null)) {
                this.getOrderStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderStatusesOperationCompleted);
            }
            this.InvokeAsync("getOrderStatuses", new object[] {
                        getOrderStatusesRequest}, this.getOrderStatusesOperationCompleted, userState);
        }
        
        private void OngetOrderStatusesOperationCompleted(object arg) {
            if ((this.getOrderStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderStatusesCompleted(this, new getOrderStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/getItemInventorySta" +
            "tuses", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getItemInventoryStatusesResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public ItemInventoryStatusesResponse getItemInventoryStatuses([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] ItemInventoryStatusesRequest getItemInventoryStatusesRequest) {
            object[] results = this.Invoke("getItemInventoryStatuses", new object[] {
                        getItemInventoryStatusesRequest});
            return ((ItemInventoryStatusesResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetItemInventoryStatuses(ItemInventoryStatusesRequest getItemInventoryStatusesRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getItemInventoryStatuses", new object[] {
                        getItemInventoryStatusesRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ItemInventoryStatusesResponse EndgetItemInventoryStatuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ItemInventoryStatusesResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getItemInventoryStatusesAsync(ItemInventoryStatusesRequest getItemInventoryStatusesRequest) {
            this.getItemInventoryStatusesAsync(getItemInventoryStatusesRequest, null);
        }
        
        /// <remarks/>
        public void getItemInventoryStatusesAsync(ItemInventoryStatusesRequest getItemInventoryStatusesRequest, object userState) {
            if ((this.getItemInventoryStatusesOperationCompleted == null)) {
                this.getItemInventoryStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetItemInventoryStatusesOperationCompleted);
            }
            this.InvokeAsync("getItemInventoryStatuses", new object[] {
                        getItemInventoryStatusesRequest}, this.getItemInventoryStatusesOperationCompleted, userState);
        }
        
        private void OngetItemInventoryStatusesOperationCompleted(object arg) {
            if ((this.getItemInventoryStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getItemInventoryStatusesCompleted(this, new getItemInventoryStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/getParticipantCon" +
            "figurations", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getParticipantConfigurationsResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public ParticipantConfigurationsResponse getParticipantConfigurations([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] ParticipantConfigurationsRequest getParticipantConfigurationsRequest) {
            object[] results = this.Invoke("getParticipantConfigurations", new object[] {
                        getParticipantConfigurationsRequest});
            return ((ParticipantConfigurationsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetParticipantConfigurations(ParticipantConfigurationsRequest getParticipantConfigurationsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getParticipantConfigurations", new object[] {
                        getParticipantConfigurationsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ParticipantConfigurationsResponse EndgetParticipantConfigurations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParticipantConfigurationsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getParticipantConfigurationsAsync(ParticipantConfigurationsRequest getParticipantConfigurationsRequest) {
            this.getParticipantConfigurationsAsync(getParticipantConfigurationsRequest, null);
        }
        
        /// <remarks/>
        public void getParticipantConfigurationsAsync(ParticipantConfigurationsRequest getParticipantConfigurationsRequest, object userState) {
            if ((this.getParticipantConfigurationsOperationCompleted == null)) {
                this.getParticipantConfigurationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParticipantConfigurationsOperationCompleted);
            }
            this.InvokeAsync("getParticipantConfigurations", new object[] {
                        getParticipantConfigurationsRequest}, this.getParticipantConfigurationsOperationCompleted, userState);
        }
        
        private void OngetParticipantConfigurationsOperationCompleted(object arg) {
            if ((this.getParticipantConfigurationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParticipantConfigurationsCompleted(this, new getParticipantConfigurationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/getParticipantItem" +
            "s", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getParticipantItemsResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public ParticipantItemsResponse getParticipantItems([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] ParticipantItemsRequest getParticipantItemsRequest) {
            object[] results = this.Invoke("getParticipantItems", new object[] {
                        getParticipantItemsRequest});
            return ((ParticipantItemsResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetParticipantItems(ParticipantItemsRequest getParticipantItemsRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getParticipantItems", new object[] {
                        getParticipantItemsRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ParticipantItemsResponse EndgetParticipantItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParticipantItemsResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getParticipantItemsAsync(ParticipantItemsRequest getParticipantItemsRequest) {
            this.getParticipantItemsAsync(getParticipantItemsRequest, null);
        }
        
        /// <remarks/>
        public void getParticipantItemsAsync(ParticipantItemsRequest getParticipantItemsRequest, object userState) {
            if ((this.getParticipantItemsOperationCompleted == null)) {
                this.getParticipantItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParticipantItemsOperationCompleted);
            }
            this.InvokeAsync("getParticipantItems", new object[] {
                        getParticipantItemsRequest}, this.getParticipantItemsOperationCompleted, userState);
        }
        
        private void OngetParticipantItemsOperationCompleted(object arg) {
            if ((this.getParticipantItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getParticipantItemsCompleted(this, new getParticipantItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderLinePricin" +
            "g", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getOrderLinePricingResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public OrderLinePricingResponse getOrderLinePricing([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] OrderLinePricingRequest getOrderLinePricingRequest) {
            object[] results = this.Invoke("getOrderLinePricing", new object[] {
                        getOrderLinePricingRequest});
            return ((OrderLinePricingResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetOrderLinePricing(OrderLinePricingRequest getOrderLinePricingRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOrderLinePricing", new object[] {
                        getOrderLinePricingRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public OrderLinePricingResponse EndgetOrderLinePricing(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderLinePricingResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getOrderLinePricingAsync(OrderLinePricingRequest getOrderLinePricingRequest) {
            this.getOrderLinePricingAsync(getOrderLinePricingRequest, null);
        }
        
        /// <remarks/>
        public void getOrderLinePricingAsync(OrderLinePricingRequest getOrderLinePricingRequest, object userState) {
            if ((this.getOrderLinePricingOperationCompleted == null)) {
                this.getOrderLinePricingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderLinePricingOperationCompleted);
            }
            this.InvokeAsync("getOrderLinePricing", new object[] {
                        getOrderLinePricingRequest}, this.getOrderLinePricingOperationCompleted, userState);
        }
        
        private void OngetOrderLinePricingOperationCompleted(object arg) {
            if ((this.getOrderLinePricingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderLinePricingCompleted(this, new getOrderLinePricingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doParticipantLogin" +
            "", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doParticipantLoginResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public ParticipantLoginResponse doParticipantLogin([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] ParticipantLoginRequest doParticipantLoginRequest) {
            object[] results = this.Invoke("doParticipantLogin", new object[] {
                        doParticipantLoginRequest});
            return ((ParticipantLoginResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoParticipantLogin(ParticipantLoginRequest doParticipantLoginRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doParticipantLogin", new object[] {
                        doParticipantLoginRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ParticipantLoginResponse EnddoParticipantLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ParticipantLoginResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doParticipantLoginAsync(ParticipantLoginRequest doParticipantLoginRequest) {
            this.doParticipantLoginAsync(doParticipantLoginRequest, null);
        }
        
        /// <remarks/>
        public void doParticipantLoginAsync(ParticipantLoginRequest doParticipantLoginRequest, object userState) {
            if ((this.doParticipantLoginOperationCompleted == null)) {
                this.doParticipantLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoParticipantLoginOperationCompleted);
            }
            this.InvokeAsync("doParticipantLogin", new object[] {
                        doParticipantLoginRequest}, this.doParticipantLoginOperationCompleted, userState);
        }
        
        private void OndoParticipantLoginOperationCompleted(object arg) {
            if ((this.doParticipantLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doParticipantLoginCompleted(this, new doParticipantLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doSubmitInternatio" +
            "nalOrders", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doSubmitInternationalOrdersResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public SubmitOrdersResponse doSubmitInternationalOrders([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] SubmitOrdersRequest doSubmitInternationalOrdersRequest) {
            object[] results = this.Invoke("doSubmitInternationalOrders", new object[] {
                        doSubmitInternationalOrdersRequest});
            return ((SubmitOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoSubmitInternationalOrders(SubmitOrdersRequest doSubmitInternationalOrdersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doSubmitInternationalOrders", new object[] {
                        doSubmitInternationalOrdersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public SubmitOrdersResponse EnddoSubmitInternationalOrders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SubmitOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doSubmitInternationalOrdersAsync(SubmitOrdersRequest doSubmitInternationalOrdersRequest) {
            this.doSubmitInternationalOrdersAsync(doSubmitInternationalOrdersRequest, null);
        }
        
        /// <remarks/>
        public void doSubmitInternationalOrdersAsync(SubmitOrdersRequest doSubmitInternationalOrdersRequest, object userState) {
            if ((this.doSubmitInternationalOrdersOperationCompleted == null)) {
                this.doSubmitInternationalOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoSubmitInternationalOrdersOperationCompleted);
            }
            this.InvokeAsync("doSubmitInternationalOrders", new object[] {
                        doSubmitInternationalOrdersRequest}, this.doSubmitInternationalOrdersOperationCompleted, userState);
        }
        
        private void OndoSubmitInternationalOrdersOperationCompleted(object arg) {
            if ((this.doSubmitInternationalOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doSubmitInternationalOrdersCompleted(this, new doSubmitInternationalOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdateInternatio" +
            "nalOrders", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doUpdateInternationalOrdersResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public UpdateOrdersResponse doUpdateInternationalOrders([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] UpdateOrdersRequest doUpdateInternationalOrdersRequest) {
            object[] results = this.Invoke("doUpdateInternationalOrders", new object[] {
                        doUpdateInternationalOrdersRequest});
            return ((UpdateOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoUpdateInternationalOrders(UpdateOrdersRequest doUpdateInternationalOrdersRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doUpdateInternationalOrders", new object[] {
                        doUpdateInternationalOrdersRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public UpdateOrdersResponse EnddoUpdateInternationalOrders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdateOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doUpdateInternationalOrdersAsync(UpdateOrdersRequest doUpdateInternationalOrdersRequest) {
            this.doUpdateInternationalOrdersAsync(doUpdateInternationalOrdersRequest, null);
        }
        
        /// <remarks/>
        public void doUpdateInternationalOrdersAsync(UpdateOrdersRequest doUpdateInternationalOrdersRequest, object userState) {
            if ((this.doUpdateInternationalOrdersOperationCompleted == null)) {
                this.doUpdateInternationalOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoUpdateInternationalOrdersOperationCompleted);
            }
            this.InvokeAsync("doUpdateInternationalOrders", new object[] {
                        doUpdateInternationalOrdersRequest}, this.doUpdateInternationalOrdersOperationCompleted, userState);
        }
        
        private void OndoUpdateInternationalOrdersOperationCompleted(object arg) {
            if ((this.doUpdateInternationalOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doUpdateInternationalOrdersCompleted(this, new doUpdateInternationalOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doProcessPendingO" +
            "rder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doProcessPendingOrderResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public ProcessPendingOrderResponse doProcessPendingOrder([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] ProcessPendingOrderRequest doProcessPendingOrderRequest) {
            object[] results = this.Invoke("doProcessPendingOrder", new object[] {
                        doProcessPendingOrderRequest});
            return ((ProcessPendingOrderResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoProcessPendingOrder(ProcessPendingOrderRequest doProcessPendingOrderRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doProcessPendingOrder", new object[] {
                        doProcessPendingOrderRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProcessPendingOrderResponse EnddoProcessPendingOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessPendingOrderResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doProcessPendingOrderAsync(ProcessPendingOrderRequest doProcessPendingOrderRequest) {
            this.doProcessPendingOrderAsync(doProcessPendingOrderRequest, null);
        }
        
        /// <remarks/>
        public void doProcessPendingOrderAsync(ProcessPendingOrderRequest doProcessPendingOrderRequest, object userState) {
            if ((this.doProcessPendingOrderOperationCompleted == null)) {
                this.doProcessPendingOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoProcessPendingOrderOperationCompleted);
            }
            this.InvokeAsync("doProcessPendingOrder", new object[] {
                        doProcessPendingOrderRequest}, this.doProcessPendingOrderOperationCompleted, userState);
        }
        
        private void OndoProcessPendingOrderOperationCompleted(object arg) {
            if ((this.doProcessPendingOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doProcessPendingOrderCompleted(this, new doProcessPendingOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doUpdatePendingFra" +
            "udOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doUpdatePendingFraudOrderResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public UpdatePendingFraudOrderResponse doUpdatePendingFraudOrder([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] UpdatePendingFraudOrderRequest doUpdatePendingFraudOrderRequest) {
            object[] results = this.Invoke("doUpdatePendingFraudOrder", new object[] {
                        doUpdatePendingFraudOrderRequest});
            return ((UpdatePendingFraudOrderResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoUpdatePendingFraudOrder(UpdatePendingFraudOrderRequest doUpdatePendingFraudOrderRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doUpdatePendingFraudOrder", new object[] {
                        doUpdatePendingFraudOrderRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public UpdatePendingFraudOrderResponse EnddoUpdatePendingFraudOrder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UpdatePendingFraudOrderResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doUpdatePendingFraudOrderAsync(UpdatePendingFraudOrderRequest doUpdatePendingFraudOrderRequest) {
            this.doUpdatePendingFraudOrderAsync(doUpdatePendingFraudOrderRequest, null);
        }
        
        /// <remarks/>
        public void doUpdatePendingFraudOrderAsync(UpdatePendingFraudOrderRequest doUpdatePendingFraudOrderRequest, object userState) {
            if ((this.doUpdatePendingFraudOrderOperationCompleted == null)) {
                this.doUpdatePendingFraudOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoUpdatePendingFraudOrderOperationCompleted);
            }
            this.InvokeAsync("doUpdatePendingFraudOrder", new object[] {
                        doUpdatePendingFraudOrderRequest}, this.doUpdatePendingFraudOrderOperationCompleted, userState);
        }
        
        private void OndoUpdatePendingFraudOrderOperationCompleted(object arg) {
            if ((this.doUpdatePendingFraudOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doUpdatePendingFraudOrderCompleted(this, new doUpdatePendingFraudOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/getOrderStatuses" +
            "Extended", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("getOrderStatusesExtendedResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public OrderStatusesExtendedResponse getOrderStatusesExtended([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] OrderStatusesRequest getOrderStatusesExtendedRequest) {
            object[] results = this.Invoke("getOrderStatusesExtended", new object[] {
                        getOrderStatusesExtendedRequest});
            return ((OrderStatusesExtendedResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegingetOrderStatusesExtended(OrderStatusesRequest getOrderStatusesExtendedRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("getOrderStatusesExtended", new object[] {
                        getOrderStatusesExtendedRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public OrderStatusesExtendedResponse EndgetOrderStatusesExtended(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrderStatusesExtendedResponse)(results[0]));
        }
        
        /// <remarks/>
        public void getOrderStatusesExtendedAsync(OrderStatusesRequest getOrderStatusesExtendedRequest) {
            this.getOrderStatusesExtendedAsync(getOrderStatusesExtendedRequest, null);
        }
        
        /// <remarks/>
        public void getOrderStatusesExtendedAsync(OrderStatusesRequest getOrderStatusesExtendedRequest, object userState) {
            if ((this.getOrderStatusesExtendedOperationCompleted == null)) {
                this.getOrderStatusesExtendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderStatusesExtendedOperationCompleted);
            }
            this.InvokeAsync("getOrderStatusesExtended", new object[] {
                        getOrderStatusesExtendedRequest}, this.getOrderStatusesExtendedOperationCompleted, userState);
        }
        
        private void OngetOrderStatusesExtendedOperationCompleted(object arg) {
            if ((this.getOrderStatusesExtendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrderStatusesExtendedCompleted(this, new getOrderStatusesExtendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://oe1fs.webservices.orders.example/services/OE1FSWebService/doServerHealthChe" +
            "ck", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("doServerHealthCheckResponse", Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")]
        public ServerHealthCheckResponse doServerHealthCheck([System.Xml.Serialization.XmlElementAttribute(Namespace="https://oe1fs.webservices.orders.example/services/OE1FSWebService")] ServerHealthCheckRequest doServerHealthCheckRequest) {
            object[] results = this.Invoke("doServerHealthCheck", new object[] {
                        doServerHealthCheckRequest});
            return ((ServerHealthCheckResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BegindoServerHealthCheck(ServerHealthCheckRequest doServerHealthCheckRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("doServerHealthCheck", new object[] {
                        doServerHealthCheckRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServerHealthCheckResponse EnddoServerHealthCheck(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServerHealthCheckResponse)(results[0]));
        }
        
        /// <remarks/>
        public void doServerHealthCheckAsync(ServerHealthCheckRequest doServerHealthCheckRequest) {
            this.doServerHealthCheckAsync(doServerHealthCheckRequest, null);
        }
        
        /// <remarks/>
        public void doServerHealthCheckAsync(ServerHealthCheckRequest doServerHealthCheckRequest, object userState) {
            if ((this.doServerHealthCheckOperationCompleted == null)) {
                this.doServerHealthCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OndoServerHealthCheckOperationCompleted);
            }
            this.InvokeAsync("doServerHealthCheck", new object[] {
                        doServerHealthCheckRequest}, this.doServerHealthCheckOperationCompleted, userState);
        }
        
        private void OndoServerHealthCheckOperationCompleted(object arg) {
            if ((this.doServerHealthCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.doServerHealthCheckCompleted(this, new doServerHealthCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
