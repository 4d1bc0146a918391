using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System;
using System.ComponentModel;
using System.Diagnostics;
namespace OE1FSUniversalOrderService
{

    [GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "https://oe1fs.webservices.rewards.example/objects/Order")]
    public class OrderLineStatusExtended
    {

        private string obvifenOrderLineNumberField;
        private string obvifenOrderLineLevelNumberField;
        private string clientOrderLineNumberField;
        private string inventoryItemNumberField;
        private ReturnOrderItemDetail returnOrderItemDetailField;
        private string sourceCodeField;
        private string catalogItemNumberField;
        private string catalogItemDescriptionField;
        private string orderLineSummaryStatusField;
        private int effectiveOrderLineTotalQuantityField;
        private int orderLineTotalQuantityField;
        private int canceledQuantityField;
        private int inWareHouseQuantityField;
        private int backOrderedQuantityField;
        private int returnQuantityField;
        private int returnRecievedQuantityField;
        private float unitPriceItemField;
        private float unitPriceShippingField;
        private float unitPriceTaxField;
        private float unitPriceOtherField;
        private float unitPriceTotalField;
        private float orderLinePriceTotalField;
        private int shippedQuantityField;
        private string requestedShipMethodField;
        private OrderItemShippingInfo[] orderItemShippingInfosField;
        private OrderItemCustomization[] orderItemCustomizationsField;
        private ParticipantRequestOptions participantRequestOptionsField;
        private OrderLineStatusUnitPriceDetail[] orderLineStatusUnitPriceDetailsField;
        private string expectedBackorderReleaseDateField;
        private OrderItemDigitalGoodsInfo orderItemDigitalGoodsInfoField;
        private OrderLineParameter[] orderLineInfoField;
        private bool isOrderLineCancellableField;

        [XmlElementAttribute(IsNullable = true)]
        public string ObvifenOrderLineNumber
        {
            get
            {
                return this.obvifenOrderLineNumberField;
            }
            set
            {
                this.obvifenOrderLineNumberField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string ObvifenOrderLineLevelNumber
        {
            get
            {
                return this.obvifenOrderLineLevelNumberField;
            }
            set
            {
                this.obvifenOrderLineLevelNumberField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string ClientOrderLineNumber
        {
            get
            {
                return this.clientOrderLineNumberField;
            }
            set
            {
                this.clientOrderLineNumberField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string InventoryItemNumber
        {
            get
            {
                return this.inventoryItemNumberField;
            }
            set
            {
                this.inventoryItemNumberField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public ReturnOrderItemDetail ReturnOrderItemDetail
        {
            get
            {
                return this.returnOrderItemDetailField;
            }
            set
            {
                this.returnOrderItemDetailField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string SourceCode
        {
            get
            {
                return this.sourceCodeField;
            }
            set
            {
                this.sourceCodeField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string CatalogItemNumber
        {
            get
            {
                return this.catalogItemNumberField;
            }
            set
            {
                this.catalogItemNumberField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string CatalogItemDescription
        {
            get
            {
                return this.catalogItemDescriptionField;
            }
            set
            {
                this.catalogItemDescriptionField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string OrderLineSummaryStatus
        {
            get
            {
                return this.orderLineSummaryStatusField;
            }
            set
            {
                this.orderLineSummaryStatusField = value;
            }
        }

        public int EffectiveOrderLineTotalQuantity
        {
            get
            {
                return this.effectiveOrderLineTotalQuantityField;
            }
            set
            {
                this.effectiveOrderLineTotalQuantityField = value;
            }
        }

        public int OrderLineTotalQuantity
        {
            get
            {
                return this.orderLineTotalQuantityField;
            }
            set
            {
                this.orderLineTotalQuantityField = value;
            }
        }

        public int CanceledQuantity
        {
            get
            {
                return this.canceledQuantityField;
            }
            set
            {
                this.canceledQuantityField = value;
            }
        }

        public int InWareHouseQuantity
        {
            get
            {
                return this.inWareHouseQuantityField;
            }
            set
            {
                this.inWareHouseQuantityField = value;
            }
        }

        public int BackOrderedQuantity
        {
            get
            {
                return this.backOrderedQuantityField;
            }
            set
            {
                this.backOrderedQuantityField = value;
            }
        }

        public int ReturnQuantity
        {
            get
            {
                return this.returnQuantityField;
            }
            set
            {
                this.returnQuantityField = value;
            }
        }

        public int ReturnRecievedQuantity
        {
            get
            {
                return this.returnRecievedQuantityField;
            }
            set
            {
                this.returnRecievedQuantityField = value;
            }
        }

        public float UnitPriceItem
        {
            get
            {
                return this.unitPriceItemField;
            }
            set
            {
                this.unitPriceItemField = value;
            }
        }

        public float UnitPriceShipping
        {
            get
            {
                return this.unitPriceShippingField;
            }
            set
            {
                this.unitPriceShippingField = value;
            }
        }

        public float UnitPriceTax
        {
            get
            {
                return this.unitPriceTaxField;
            }
            set
            {
                this.unitPriceTaxField = value;
            }
        }

        public float UnitPriceOther
        {
            get
            {
                return this.unitPriceOtherField;
            }
            set
            {
                this.unitPriceOtherField = value;
            }
        }

        public float UnitPriceTotal
        {
            get
            {
                return this.unitPriceTotalField;
            }
            set
            {
                this.unitPriceTotalField = value;
            }
        }

        public float OrderLinePriceTotal
        {
            get
            {
                return this.orderLinePriceTotalField;
            }
            set
            {
                this.orderLinePriceTotalField = value;
            }
        }

        public int ShippedQuantity
        {
            get
            {
                return this.shippedQuantityField;
            }
            set
            {
                this.shippedQuantityField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string RequestedShipMethod
        {
            get
            {
                return this.requestedShipMethodField;
            }
            set
            {
                this.requestedShipMethodField = value;
            }
        }

        [XmlElementAttribute("OrderItemShippingInfos", IsNullable = true)]
        public OrderItemShippingInfo[] OrderItemShippingInfos
        {
            get
            {
                return this.orderItemShippingInfosField;
            }
            set
            {
                this.orderItemShippingInfosField = value;
            }
        }

        [XmlElementAttribute("OrderItemCustomizations", IsNullable = true)]
        public OrderItemCustomization[] OrderItemCustomizations
        {
            get
            {
                return this.orderItemCustomizationsField;
            }
            set
            {
                this.orderItemCustomizationsField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public ParticipantRequestOptions ParticipantRequestOptions
        {
            get
            {
                return this.participantRequestOptionsField;
            }
            set
            {
                this.participantRequestOptionsField = value;
            }
        }

        [XmlElementAttribute("OrderLineStatusUnitPriceDetails", IsNullable = true)]
        public OrderLineStatusUnitPriceDetail[] OrderLineStatusUnitPriceDetails
        {
            get
            {
                return this.orderLineStatusUnitPriceDetailsField;
            }
            set
            {
                this.orderLineStatusUnitPriceDetailsField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string ExpectedBackorderReleaseDate
        {
            get
            {
                return this.expectedBackorderReleaseDateField;
            }
            set
            {
                this.expectedBackorderReleaseDateField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public OrderItemDigitalGoodsInfo OrderItemDigitalGoodsInfo
        {
            get
            {
                return this.orderItemDigitalGoodsInfoField;
            }
            set
            {
                this.orderItemDigitalGoodsInfoField = value;
            }
        }

        [XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        [XmlArrayAttribute(IsNullable = true)]
        public OrderLineParameter[] OrderLineInfo
        {
            get
            {
                return this.orderLineInfoField;
            }
            set
            {
                this.orderLineInfoField = value;
            }
        }

        public bool isOrderLineCancellable
        {
            get
            {
                return this.isOrderLineCancellableField;
            }
            set
            {
                this.isOrderLineCancellableField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://order.objects.generated.oe1fsweb.webservices.afd.rewards.example")]
    public class OrderLineParameter
    {

        private string valueField;
        private string miscValue1Field;
        private string miscValue2Field;
        private string miscValue3Field;
        private string categoryField;
        private string descriptionField;
        private string groupField;
        private string nameField;
        private string statusField;
        private string typeField;

        [XmlElementAttribute(IsNullable = true)]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string MiscValue1
        {
            get
            {
                return this.miscValue1Field;
            }
            set
            {
                this.miscValue1Field = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string MiscValue2
        {
            get
            {
                return this.miscValue2Field;
            }
            set
            {
                this.miscValue2Field = value;
            }
        }

        [XmlElementAttribute(IsNullable = true)]
        public string MiscValue3
        {
            get
            {
                return this.miscValue3Field;
            }
            set
            {
                this.miscValue3Field = value;
            }
        }

        [XmlAttributeAttribute()]
        public string category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string group
        {
            get
            {
                return this.groupField;
            }
            set
            {
                this.groupField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class getOrderStatusesExtendedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Name = "getOrderStatusesExtendedRequest", Namespace = "https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order = 0)]
        public OrderStatusesRequest getOrderStatusesExtendedRequest1;

        public getOrderStatusesExtendedRequest()
        {
        }

        public getOrderStatusesExtendedRequest(OrderStatusesRequest getOrderStatusesExtendedRequest1)
        {
            this.getOrderStatusesExtendedRequest1 = getOrderStatusesExtendedRequest1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class getOrderStatusesExtendedResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Name = "getOrderStatusesExtendedResponse", Namespace = "https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order = 0)]
        public OrderStatusesExtendedResponse getOrderStatusesExtendedResponse1;

        public getOrderStatusesExtendedResponse()
        {
        }

        public getOrderStatusesExtendedResponse(OrderStatusesExtendedResponse getOrderStatusesExtendedResponse1)
        {
            this.getOrderStatusesExtendedResponse1 = getOrderStatusesExtendedResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://oe1fs.webservices.rewards.example/objects/Configuration")]
    public class ServerHealthCheckRequest
    {

        private WebServiceRequest webServiceRequestField;

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public WebServiceRequest WebServiceRequest
        {
            get
            {
                return this.webServiceRequestField;
            }
            set
            {
                this.webServiceRequestField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1087.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://oe1fs.webservices.rewards.example/objects/Configuration")]
    public class ServerHealthCheckResponse
    {

        private bool successField;
        private string serverErrorField;

        public bool Success
        {
            get
            {
                return this.successField;
            }
            set
            {
                this.successField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public string ServerError
        {
            get
            {
                return this.serverErrorField;
            }
            set
            {
                this.serverErrorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class doServerHealthCheckRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Name = "doServerHealthCheckRequest", Namespace = "https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order = 0)]
        public ServerHealthCheckRequest doServerHealthCheckRequest1;

        public doServerHealthCheckRequest()
        {
        }

        public doServerHealthCheckRequest(ServerHealthCheckRequest doServerHealthCheckRequest1)
        {
            this.doServerHealthCheckRequest1 = doServerHealthCheckRequest1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class doServerHealthCheckResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Name = "doServerHealthCheckResponse", Namespace = "https://oe1fs.webservices.rewards.example/services/OE1FSWebService", Order = 0)]
        public ServerHealthCheckResponse doServerHealthCheckResponse1;

        public doServerHealthCheckResponse()
        {
        }

        public doServerHealthCheckResponse(ServerHealthCheckResponse doServerHealthCheckResponse1)
        {
            this.doServerHealthCheckResponse1 = doServerHealthCheckResponse1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OE1FSWebServiceClient : System.ServiceModel.ClientBase<IOE1FSWebService>, IOE1FSWebService
    {

        public OE1FSWebServiceClient()
        {
        }

        public OE1FSWebServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        public OE1FSWebServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public OE1FSWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public OE1FSWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doSubmitInventoryOrdersResponse OE1FSUniversalOrderService.IOE1FSWebService.doSubmitInventoryOrders(OE1FSUniversalOrderService.doSubmitInventoryOrdersRequest request)
        {
            return base.Channel.doSubmitInventoryOrders(request);
        }

        public OE1FSUniversalOrderService.SubmitOrdersResponse doSubmitInventoryOrders(OE1FSUniversalOrderService.SubmitOrdersRequest doSubmitInventoryOrdersRequest1)
        {
            OE1FSUniversalOrderService.doSubmitInventoryOrdersRequest inValue = new OE1FSUniversalOrderService.doSubmitInventoryOrdersRequest();
            inValue.doSubmitInventoryOrdersRequest1 = doSubmitInventoryOrdersRequest1;
            OE1FSUniversalOrderService.doSubmitInventoryOrdersResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doSubmitInventoryOrders(inValue);
            return retVal.doSubmitInventoryOrdersResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doSubmitExternalOrdersResponse OE1FSUniversalOrderService.IOE1FSWebService.doSubmitExternalOrders(OE1FSUniversalOrderService.doSubmitExternalOrdersRequest request)
        {
            return base.Channel.doSubmitExternalOrders(request);
        }

        public OE1FSUniversalOrderService.SubmitOrdersResponse doSubmitExternalOrders(OE1FSUniversalOrderService.SubmitOrdersRequest doSubmitExternalOrdersRequest1)
        {
            OE1FSUniversalOrderService.doSubmitExternalOrdersRequest inValue = new OE1FSUniversalOrderService.doSubmitExternalOrdersRequest();
            inValue.doSubmitExternalOrdersRequest1 = doSubmitExternalOrdersRequest1;
            OE1FSUniversalOrderService.doSubmitExternalOrdersResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doSubmitExternalOrders(inValue);
            return retVal.doSubmitExternalOrdersResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doUpdateInventoryOrdersResponse OE1FSUniversalOrderService.IOE1FSWebService.doUpdateInventoryOrders(OE1FSUniversalOrderService.doUpdateInventoryOrdersRequest request)
        {
            return base.Channel.doUpdateInventoryOrders(request);
        }

        public OE1FSUniversalOrderService.UpdateOrdersResponse doUpdateInventoryOrders(OE1FSUniversalOrderService.UpdateOrdersRequest doUpdateInventoryOrdersRequest1)
        {
            OE1FSUniversalOrderService.doUpdateInventoryOrdersRequest inValue = new OE1FSUniversalOrderService.doUpdateInventoryOrdersRequest();
            inValue.doUpdateInventoryOrdersRequest1 = doUpdateInventoryOrdersRequest1;
            OE1FSUniversalOrderService.doUpdateInventoryOrdersResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doUpdateInventoryOrders(inValue);
            return retVal.doUpdateInventoryOrdersResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doUpdateExternalOrdersResponse OE1FSUniversalOrderService.IOE1FSWebService.doUpdateExternalOrders(OE1FSUniversalOrderService.doUpdateExternalOrdersRequest request)
        {
            return base.Channel.doUpdateExternalOrders(request);
        }

        public OE1FSUniversalOrderService.UpdateOrdersResponse doUpdateExternalOrders(OE1FSUniversalOrderService.UpdateOrdersRequest doUpdateExternalOrdersRequest1)
        {
            OE1FSUniversalOrderService.doUpdateExternalOrdersRequest inValue = new OE1FSUniversalOrderService.doUpdateExternalOrdersRequest();
            inValue.doUpdateExternalOrdersRequest1 = doUpdateExternalOrdersRequest1;
            OE1FSUniversalOrderService.doUpdateExternalOrdersResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doUpdateExternalOrders(inValue);
            return retVal.doUpdateExternalOrdersResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.getOrderStatusesResponse OE1FSUniversalOrderService.IOE1FSWebService.getOrderStatuses(OE1FSUniversalOrderService.getOrderStatusesRequest request)
        {
            return base.Channel.getOrderStatuses(request);
        }

        public OE1FSUniversalOrderService.OrderStatusesResponse getOrderStatuses(OE1FSUniversalOrderService.OrderStatusesRequest getOrderStatusesRequest1)
        {
            OE1FSUniversalOrderService.getOrderStatusesRequest inValue = new OE1FSUniversalOrderService.getOrderStatusesRequest();
            inValue.getOrderStatusesRequest1 = getOrderStatusesRequest1;
            OE1FSUniversalOrderService.getOrderStatusesResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).getOrderStatuses(inValue);
            return retVal.getOrderStatusesResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.getItemInventoryStatusesResponse OE1FSUniversalOrderService.IOE1FSWebService.getItemInventoryStatuses(OE1FSUniversalOrderService.getItemInventoryStatusesRequest request)
        {
            return base.Channel.getItemInventoryStatuses(request);
        }

        public OE1FSUniversalOrderService.ItemInventoryStatusesResponse getItemInventoryStatuses(OE1FSUniversalOrderService.ItemInventoryStatusesRequest getItemInventoryStatusesRequest1)
        {
            OE1FSUniversalOrderService.getItemInventoryStatusesRequest inValue = new OE1FSUniversalOrderService.getItemInventoryStatusesRequest();
            inValue.getItemInventoryStatusesRequest1 = getItemInventoryStatusesRequest1;
            OE1FSUniversalOrderService.getItemInventoryStatusesResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).getItemInventoryStatuses(inValue);
            return retVal.getItemInventoryStatusesResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.getParticipantConfigurationsResponse OE1FSUniversalOrderService.IOE1FSWebService.getParticipantConfigurations(OE1FSUniversalOrderService.getParticipantConfigurationsRequest request)
        {
            return base.Channel.getParticipantConfigurations(request);
        }

        public OE1FSUniversalOrderService.ParticipantConfigurationsResponse getParticipantConfigurations(OE1FSUniversalOrderService.ParticipantConfigurationsRequest getParticipantConfigurationsRequest1)
        {
            OE1FSUniversalOrderService.getParticipantConfigurationsRequest inValue = new OE1FSUniversalOrderService.getParticipantConfigurationsRequest();
            inValue.getParticipantConfigurationsRequest1 = getParticipantConfigurationsRequest1;
            OE1FSUniversalOrderService.getParticipantConfigurationsResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).getParticipantConfigurations(inValue);
            return retVal.getParticipantConfigurationsResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.getParticipantItemsResponse OE1FSUniversalOrderService.IOE1FSWebService.getParticipantItems(OE1FSUniversalOrderService.getParticipantItemsRequest request)
        {
            return base.Channel.getParticipantItems(request);
        }

        public OE1FSUniversalOrderService.ParticipantItemsResponse getParticipantItems(OE1FSUniversalOrderService.ParticipantItemsRequest getParticipantItemsRequest1)
        {
            OE1FSUniversalOrderService.getParticipantItemsRequest inValue = new OE1FSUniversalOrderService.getParticipantItemsRequest();
            inValue.getParticipantItemsRequest1 = getParticipantItemsRequest1;
            OE1FSUniversalOrderService.getParticipantItemsResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).getParticipantItems(inValue);
            return retVal.getParticipantItemsResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.getOrderLinePricingResponse OE1FSUniversalOrderService.IOE1FSWebService.getOrderLinePricing(OE1FSUniversalOrderService.getOrderLinePricingRequest request)
        {
            return base.Channel.getOrderLinePricing(request);
        }

        public OE1FSUniversalOrderService.OrderLinePricingResponse getOrderLinePricing(OE1FSUniversalOrderService.OrderLinePricingRequest getOrderLinePricingRequest1)
        {
            OE1FSUniversalOrderService.getOrderLinePricingRequest inValue = new OE1FSUniversalOrderService.getOrderLinePricingRequest();
            inValue.getOrderLinePricingRequest1 = getOrderLinePricingRequest1;
            OE1FSUniversalOrderService.getOrderLinePricingResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).getOrderLinePricing(inValue);
            return retVal.getOrderLinePricingResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doParticipantLoginResponse OE1FSUniversalOrderService.IOE1FSWebService.doParticipantLogin(OE1FSUniversalOrderService.doParticipantLoginRequest request)
        {
            return base.Channel.doParticipantLogin(request);
        }

        public OE1FSUniversalOrderService.ParticipantLoginResponse doParticipantLogin(OE1FSUniversalOrderService.ParticipantLoginRequest doParticipantLoginRequest1)
        {
            OE1FSUniversalOrderService.doParticipantLoginRequest inValue = new OE1FSUniversalOrderService.doParticipantLoginRequest();
            inValue.doParticipantLoginRequest1 = doParticipantLoginRequest1;
            OE1FSUniversalOrderService.doParticipantLoginResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doParticipantLogin(inValue);
            return retVal.doParticipantLoginResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doSubmitInternationalOrdersResponse OE1FSUniversalOrderService.IOE1FSWebService.doSubmitInternationalOrders(OE1FSUniversalOrderService.doSubmitInternationalOrdersRequest request)
        {
            return base.Channel.doSubmitInternationalOrders(request);
        }

        public OE1FSUniversalOrderService.SubmitOrdersResponse doSubmitInternationalOrders(OE1FSUniversalOrderService.SubmitOrdersRequest doSubmitInternationalOrdersRequest1)
        {
            OE1FSUniversalOrderService.doSubmitInternationalOrdersRequest inValue = new OE1FSUniversalOrderService.doSubmitInternationalOrdersRequest();
            inValue.doSubmitInternationalOrdersRequest1 = doSubmitInternationalOrdersRequest1;
            OE1FSUniversalOrderService.doSubmitInternationalOrdersResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doSubmitInternationalOrders(inValue);
            return retVal.doSubmitInternationalOrdersResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doUpdateInternationalOrdersResponse OE1FSUniversalOrderService.IOE1FSWebService.doUpdateInternationalOrders(OE1FSUniversalOrderService.doUpdateInternationalOrdersRequest request)
        {
            return base.Channel.doUpdateInternationalOrders(request);
        }

        public OE1FSUniversalOrderService.UpdateOrdersResponse doUpdateInternationalOrders(OE1FSUniversalOrderService.UpdateOrdersRequest doUpdateInternationalOrdersRequest1)
        {
            OE1FSUniversalOrderService.doUpdateInternationalOrdersRequest inValue = new OE1FSUniversalOrderService.doUpdateInternationalOrdersRequest();
            inValue.doUpdateInternationalOrdersRequest1 = doUpdateInternationalOrdersRequest1;
            OE1FSUniversalOrderService.doUpdateInternationalOrdersResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doUpdateInternationalOrders(inValue);
            return retVal.doUpdateInternationalOrdersResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doProcessPendingOrderResponse OE1FSUniversalOrderService.IOE1FSWebService.doProcessPendingOrder(OE1FSUniversalOrderService.doProcessPendingOrderRequest request)
        {
            return base.Channel.doProcessPendingOrder(request);
        }

        public OE1FSUniversalOrderService.ProcessPendingOrderResponse doProcessPendingOrder(OE1FSUniversalOrderService.ProcessPendingOrderRequest doProcessPendingOrderRequest1)
        {
            OE1FSUniversalOrderService.doProcessPendingOrderRequest inValue = new OE1FSUniversalOrderService.doProcessPendingOrderRequest();
            inValue.doProcessPendingOrderRequest1 = doProcessPendingOrderRequest1;
            OE1FSUniversalOrderService.doProcessPendingOrderResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doProcessPendingOrder(inValue);
            return retVal.doProcessPendingOrderResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doUpdatePendingFraudOrderResponse OE1FSUniversalOrderService.IOE1FSWebService.doUpdatePendingFraudOrder(OE1FSUniversalOrderService.doUpdatePendingFraudOrderRequest request)
        {
            return base.Channel.doUpdatePendingFraudOrder(request);
        }

        public OE1FSUniversalOrderService.UpdatePendingFraudOrderResponse doUpdatePendingFraudOrder(OE1FSUniversalOrderService.UpdatePendingFraudOrderRequest doUpdatePendingFraudOrderRequest1)
        {
            OE1FSUniversalOrderService.doUpdatePendingFraudOrderRequest inValue = new OE1FSUniversalOrderService.doUpdatePendingFraudOrderRequest();
            inValue.doUpdatePendingFraudOrderRequest1 = doUpdatePendingFraudOrderRequest1;
            OE1FSUniversalOrderService.doUpdatePendingFraudOrderResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doUpdatePendingFraudOrder(inValue);
            return retVal.doUpdatePendingFraudOrderResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.getOrderStatusesExtendedResponse OE1FSUniversalOrderService.IOE1FSWebService.getOrderStatusesExtended(OE1FSUniversalOrderService.getOrderStatusesExtendedRequest request)
        {
            return base.Channel.getOrderStatusesExtended(request);
        }

        public OE1FSUniversalOrderService.OrderStatusesExtendedResponse getOrderStatusesExtended(OE1FSUniversalOrderService.OrderStatusesRequest getOrderStatusesExtendedRequest1)
        {
            OE1FSUniversalOrderService.getOrderStatusesExtendedRequest inValue = new OE1FSUniversalOrderService.getOrderStatusesExtendedRequest();
            inValue.getOrderStatusesExtendedRequest1 = getOrderStatusesExtendedRequest1;
            OE1FSUniversalOrderService.getOrderStatusesExtendedResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).getOrderStatusesExtended(inValue);
            return retVal.getOrderStatusesExtendedResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OE1FSUniversalOrderService.doServerHealthCheckResponse OE1FSUniversalOrderService.IOE1FSWebService.doServerHealthCheck(OE1FSUniversalOrderService.doServerHealthCheckRequest request)
        {
            return base.Channel.doServerHealthCheck(request);
        }

        public OE1FSUniversalOrderService.ServerHealthCheckResponse doServerHealthCheck(OE1FSUniversalOrderService.ServerHealthCheckRequest doServerHealthCheckRequest1)
        {
            OE1FSUniversalOrderService.doServerHealthCheckRequest inValue = new OE1FSUniversalOrderService.doServerHealthCheckRequest();
            inValue.doServerHealthCheckRequest1 = doServerHealthCheckRequest1;
            OE1FSUniversalOrderService.doServerHealthCheckResponse retVal = ((OE1FSUniversalOrderService.IOE1FSWebService)(this)).doServerHealthCheck(inValue);
            return retVal.doServerHealthCheckResponse1;
        }
    }
}
