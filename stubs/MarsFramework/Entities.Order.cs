// Stand-in for the host framework's order entities (namespace Obvifen.MMS.Entities.Order):
// only the types and members the OneFSServices adapter uses. Not the real framework.
using System.Collections.ObjectModel;
using Obvifen.MMS.Entities.Billing;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;

namespace Obvifen.MMS.Entities.Order
{
    #region Shared order parts

    public class UniqueClientIdentifier
    {
        public string subClient { get; set; }
        public string product { get; set; }
    }

    public class UniqueParticipantIdentifier
    {
        public string accountID { get; set; }
        public string externalAccountID { get; set; }
        public string participantID { get; set; }
        public Collection<CustomParameter> participantCustomParameters { get; set; }
        public UniqueClientIdentifier uniqueClientIdentifier { get; set; }
    }

    public class ParticipantBatchIdentifier
    {
        public string customerIDNumber { get; set; }
        public string postalCode { get; set; }
        public string ssn { get; set; }
    }

    public class OrderParticipant
    {
        public string participantConfigurationToken { get; set; }
        public string uniqueParticipantToken { get; set; }
        public UniqueParticipantIdentifier uniqueParticipantIdentifier { get; set; }
        public IndividualInformation participantInformation { get; set; }
        public ParticipantBatchIdentifier participantBatchIdentifier { get; set; }
    }

    public class RelatedOrderNumbers
    {
        public string OriginalObvifenOrderNumber { get; set; }
        public Collection<string> RMAObvifenOrderNumbers { get; set; }
    }

    public class OrderPaymentRecord
    {
        public string paymentCategory { get; set; }
        public string paymentDollarAmount { get; set; }
        public string paymentPointAmount { get; set; }
        public string paymentType { get; set; }
        public Collection<NameValueParameter> paymentCustomCodes { get; set; }
        public Collection<CustomParameter> paymentCustomParameters { get; set; }
    }

    public class OrderPaymentDetail
    {
        public string paymentLineNumber { get; set; }
        public string invoiceNumber { get; set; }
        public string projectNumber { get; set; }
        public string paymentDescription { get; set; }
        public string paymentStatus { get; set; }
        public OrderPaymentRecord payment { get; set; }
    }

    public class OrderItemShippingInfo
    {
        public int actualQuantityShipped { get; set; }
        public string serialNumber { get; set; }
        public string shippedDate { get; set; }
        public string shippingMethod { get; set; }
        public string trackingNumber { get; set; }
        public string trackingUrl { get; set; }
    }

    public class OrderItemCustomization
    {
        public string customCode { get; set; }
        public string customValue { get; set; }
        public string codeDescription { get; set; }
        public string displayFieldType { get; set; }
        public bool? isOnlineDisplayable { get; set; }
        public bool isOnlineDisplayableSpecified { get; set; }
        public bool? isOrderStatusDisplayable { get; set; }
        public bool isOrderStatusDisplayableSpecified { get; set; }
    }

    public class ParticipantRequestOptions
    {
        public bool? rushShipping { get; set; }
    }

    public class OrderLineStatusUnitPriceDetail
    {
        public string componentType { get; set; }
        public string componentName { get; set; }
        public string componentValue { get; set; }
        public string componentValueType { get; set; }
    }

    public class ReturnOrderItemDetail
    {
        public string originalObvifenLineLevelNumber { get; set; }
        public string originalClientOrderLineNumber { get; set; }
        public string originalObvifenLineNumber { get; set; }
    }

    public class ReturnOrderDetail
    {
        public string originalObvifenOrderNumber { get; set; }
        public string originalClientOrderNumber { get; set; }
        public string rMASequenceNumber { get; set; }
    }

    public class OrderErrorSummary
    {
        public bool? communicationError { get; set; }
        public bool? requestError { get; set; }
        public bool? systemError { get; set; }
        public bool? clientSetupError { get; set; }
        public bool? participantError { get; set; }
        public bool? itemError { get; set; }
        public bool? itemPriceError { get; set; }
        public bool? shipError { get; set; }
        public bool? shipAddressError { get; set; }
        public bool? shipDestinationError { get; set; }
        public bool? paymentError { get; set; }
        public bool? paymentValueError { get; set; }
        public bool? paymentDeniedError { get; set; }
        public bool? orderError { get; set; }
        public bool? orderTotalError { get; set; }
        public bool? uncategorizedError { get; set; }
    }

    public class OrderEntryOrderLineStatus
    {
        public string obvifenOrderLineNumber { get; set; }
        public string obvifenOrderLineLevelNumber { get; set; }
        public string clientOrderLineNumber { get; set; }
        public string orderLineSummaryStatus { get; set; }
        public string sourceCode { get; set; }
        public string catalogItemNumber { get; set; }
        public string catalogItemDescription { get; set; }
        public int orderLineTotalQuantity { get; set; }
        public int effectiveOrderLineTotalQuantity { get; set; }
        public int backOrderedQuantity { get; set; }
        public int inWareHouseQuantity { get; set; }
        public int canceledQuantity { get; set; }
        public float orderLinePriceTotal { get; set; }
        public string requestedShipMethod { get; set; }
        public float unitPriceItem { get; set; }
        public float unitPriceOther { get; set; }
        public float unitPriceShipping { get; set; }
        public float unitPriceTax { get; set; }
        public float unitPriceTotal { get; set; }
        public int returnQuantity { get; set; }
        public int returnRecievedQuantity { get; set; }
        public string orderLineStatuses { get; set; }
        public int shippedQuantity { get; set; }
        public Collection<OrderItemShippingInfo> orderItemShippingInfos { get; set; }
        public Collection<OrderItemCustomization> orderItemCustomizations { get; set; }
        public ParticipantRequestOptions participantRequestOptions { get; set; }
        public Collection<OrderLineStatusUnitPriceDetail> orderLineStatusUnitPriceDetails { get; set; }
        public ReturnOrderItemDetail returnOrderItemDetail { get; set; }
    }

    public class ShipToGroupStatus
    {
        public IndividualInformation shipToInformation { get; set; }
        public Collection<OrderEntryOrderLineStatus> orderLineStatuses { get; set; }
    }

    public class OrderEntryOrderStatusDetail
    {
        public string obvifenOrderNumber { get; set; }
        public string clientOrderNumber { get; set; }
        public string orderMerchant { get; set; }
        public string orderType { get; set; }
        public string orderMethod { get; set; }
        public string orderEnteredDate { get; set; }
        public string orderEnteredTime { get; set; }
        public string orderStatus { get; set; }
        public string clientReference1 { get; set; }
        public string clientReference2 { get; set; }
        public string orderPricing { get; set; }
        public float? orderAdditionalFeesPrice { get; set; }
        public float? orderPriceTotal { get; set; }
        public ReturnOrderDetail returnOrderDetail { get; set; }
        public OrderParticipant participantIdentification { get; set; }
        public Collection<ShipToGroupStatus> shipToGroupStatuses { get; set; }
        public PaymentSummary paymentSummary { get; set; }
        public Collection<OrderPaymentDetail> orderPaymentDetails { get; set; }
    }

    public class OrderStatusInfo
    {
        public RelatedOrderNumbers relatedOrderNumbers { get; set; }
        public OrderEntryOrderStatusDetail orderStatusDetail { get; set; }
    }

    public class OrderEntryResponse
    {
        public string serverError { get; set; }
        public string success { get; set; }
        public Collection<ErrorRecord> orderEntryErrorRecords { get; set; }
        public string obvifenOrderNumber { get; set; }
        public string clientOrderNumber { get; set; }
        public bool? orderCommited { get; set; }
        public bool? orderExists { get; set; }
        public OrderErrorSummary orderErrorSummary { get; set; }
        public OrderStatusInfo orderStatusInfo { get; set; }
    }

    #endregion

    #region Order status

    public class OrderStatusSearchOptions
    {
        public string clientOrderNumber { get; set; }
        public string obvifenOrderNumber { get; set; }
    }

    public class OrderLineStatus
    {
        public int obvifenOrderLineNumber { get; set; }
        public int obvifenOrderLineLevelNumber { get; set; }
        public string clientOrderLineNumber { get; set; }
        public string orderLineSummaryStatus { get; set; }
        public string catalogItemNumber { get; set; }
        public string catalogItemDescription { get; set; }
        public int orderLineTotalQuantity { get; set; }
        public int effectiveOrderLineTotalQuantity { get; set; }
        public int backOrderedQuantity { get; set; }
        public string expectedBackorderReleaseDate { get; set; }
        public int inWareHouseQuantity { get; set; }
        public int canceledQuantity { get; set; }
        public float orderLinePriceTotal { get; set; }
        public string requestedShipMethod { get; set; }
        public string rushShipping { get; set; }
        public float unitPriceItem { get; set; }
        public float unitPriceOther { get; set; }
        public float unitPriceShipping { get; set; }
        public float unitPriceTax { get; set; }
        public float unitPriceTotal { get; set; }
        public int returnQuantity { get; set; }
        public int returnReceivedQuantity { get; set; }
        public IndividualInformation shipToInformation { get; set; }
        public Collection<OrderItemShippingInfo> orderItemShippingInfo { get; set; }
        public ReturnOrderItemDetail returnOrderItemDetail { get; set; }
    }

    public class OrderStatusDetail
    {
        public string clientOrderNumber { get; set; }
        public string externalMerchantOrderNumber { get; set; }
        public string obvifenOrderNumber { get; set; }
        public string orderEnteredDate { get; set; }
        public string orderMerchant { get; set; }
        public string orderModel { get; set; }
        public float? orderPriceTotal { get; set; }
        public string orderStatus { get; set; }
        public string orderType { get; set; }
        public Collection<OrderLineStatus> orderLineStatuses { get; set; }
    }

    public class OrderStatusSearchResult
    {
        public ServiceStatus status { get; set; }
        public RelatedOrderNumbers relatedOrderNumbers { get; set; }
        public OrderStatusDetail orderStatusDetail { get; set; }
    }

    public class OrderStatusExtendedRequest
    {
        public string clientOrderNumber { get; set; }
        public string obvifenOrderNumber { get; set; }
        public string participantID { get; set; }
        public UniqueClientIdentifier uniqueClientIdentifier { get; set; }
        public Collection<NameValueParameter> parms { get; set; }
    }

    public class OrderStatusExtendedSearchOptions
    {
        public OrderStatusExtendedRequest orderStatusExtendedRequest { get; set; }
    }

    public class OrderLineParameter
    {
        public string category { get; set; }
        public string description { get; set; }
        public string group { get; set; }
        public string name { get; set; }
        public string status { get; set; }
        public string type { get; set; }
        public string value { get; set; }
        public string miscValue1 { get; set; }
        public string miscValue2 { get; set; }
        public string miscValue3 { get; set; }
    }

    public class OrderLineStatusExtended
    {
        public int obvifenOrderLineNumber { get; set; }
        public int obvifenOrderLineLevelNumber { get; set; }
        public string clientOrderLineNumber { get; set; }
        public string orderLineSummaryStatus { get; set; }
        public string catalogItemNumber { get; set; }
        public string inventoryItemNumber { get; set; }
        public string catalogItemDescription { get; set; }
        public int orderLineTotalQuantity { get; set; }
        public int effectiveOrderLineTotalQuantity { get; set; }
        public int backOrderedQuantity { get; set; }
        public string expectedBackorderReleaseDate { get; set; }
        public int inWareHouseQuantity { get; set; }
        public int canceledQuantity { get; set; }
        public float orderLinePriceTotal { get; set; }
        public string requestedShipMethod { get; set; }
        public string rushShipping { get; set; }
        public float unitPriceItem { get; set; }
        public float unitPriceOther { get; set; }
        public float unitPriceShipping { get; set; }
        public float unitPriceTax { get; set; }
        public float unitPriceTotal { get; set; }
        public int returnQuantity { get; set; }
        public int returnReceivedQuantity { get; set; }
        public bool isOrderLineCancellable { get; set; }
        public IndividualInformation shipToInformation { get; set; }
        public Collection<OrderItemShippingInfo> orderItemShippingInfo { get; set; }
        public ReturnOrderItemDetail returnOrderItemDetail { get; set; }
        public Collection<OrderLineParameter> orderLineParameters { get; set; }
    }

    public class OrderStatusExtendedDetail
    {
        public string clientOrderNumber { get; set; }
        public string externalMerchantOrderNumber { get; set; }
        public string obvifenOrderNumber { get; set; }
        public string orderEnteredDate { get; set; }
        public string orderMerchant { get; set; }
        public string orderModel { get; set; }
        public bool isOrderCancellable { get; set; }
        public float? orderPriceTotal { get; set; }
        public string orderStatus { get; set; }
        public string orderType { get; set; }
        public Collection<CustomParameter> orderStatusExtendedDetailCustomizations { get; set; }
        public Collection<OrderLineStatusExtended> orderLineStatusesExtended { get; set; }
    }

    public class OrderStatusExtendedSearchResult
    {
        public ServiceStatus status { get; set; }
        public RelatedOrderNumbers relatedOrderNumbers { get; set; }
        public Collection<OrderStatusExtendedDetail> orderStatusExtendedDetails { get; set; }
    }

    #endregion

    #region Submit orders

    public class ItemPriceData
    {
        public string dollarsPerPointConversionRate { get; set; }
        public Collection<BillableComponent> billableComponents { get; set; }
    }

    public class BaseOrderItem
    {
        public string clientOrderItemLineNumber { get; set; }
        public string obvifenCatalogItemNumber { get; set; }
        public string obvifenSourceCode { get; set; }
        public string quantity { get; set; }
        public string shippingMethod { get; set; }
        public Collection<NameValueParameter> itemCustomizations { get; set; }
        public ItemPriceData itemPriceData { get; set; }
    }

    public class NonInventoryOrderItem
    {
        public string catalogItemDescription { get; set; }
        public string catalogItemNumber { get; set; }
        public string catalogNumber { get; set; }
        public string descriptiveCategory1 { get; set; }
        public string descriptiveCategory2 { get; set; }
        public string descriptiveCategory3 { get; set; }
        public string obvifenItemType { get; set; }
        public string nonShipTrackingNumber { get; set; }
        public string taxCategory1 { get; set; }
        public string taxCategory2 { get; set; }
        public string taxCategory3 { get; set; }
        public BaseOrderItem baseOrderItem { get; set; }
    }

    public class OrderEntryOrderReference
    {
        public string orderNumber { get; set; }
    }

    public class ShipToInfoShiptoKey
    {
        public IndividualInformation recipientInformation { get; set; }
        public string shippingText { get; set; }
        public string thirdPartyIndicator { get; set; }
    }

    public class ShipToInfo
    {
        public ShipToInfoShiptoKey shipToInfoShiptoKey { get; set; }
    }

    public class OrderEntryRequest
    {
        public string holdToCompleteFlag { get; set; }
        public Collection<NameValueParameter> orderCustomizations { get; set; }
        public Collection<BaseOrderItem> inventoryOrderItems { get; set; }
        public Collection<NonInventoryOrderItem> nonInventoryOrderItems { get; set; }
        public Collection<BillableComponent> orderBillableComponents { get; set; }
        public Collection<OrderEntryOrderReference> orderEntryOrderReferences { get; set; }
        public OrderParticipant participantIdentification { get; set; }
        public PaymentSummary paymentSummary { get; set; }
        public ShipToInfo shipToInfo { get; set; }
        public Collection<OrderPaymentRecord> standardPayments { get; set; }
    }

    public class SubmitOrdersSearchOptions
    {
        public string timestamp { get; set; }
        public string version { get; set; }
        public bool? enforceUniqueClientOrderNumber { get; set; }
        public Collection<OrderEntryRequest> orderEntryRequests { get; set; }
        public WebServiceRequest webServiceRequest { get; set; }
    }

    public class SubmitOrdersSearchResult
    {
        public ServiceStatus status { get; set; }
        public string ack { get; set; }
        public string timestamp { get; set; }
        public string version { get; set; }
        public bool? success { get; set; }
        public bool? serverError { get; set; }
        public Collection<ErrorRecord> submitOrdersErrorRecords { get; set; }
        public Collection<OrderEntryResponse> orderEntryResponses { get; set; }
    }

    #endregion

    #region Update orders

    public class OrderStatusDetailOptions
    {
        public bool hasLookupRelatedOrderNumbers { get; set; }
        public bool includeOrderSummary { get; set; }
        public bool includeParticipantIdentification { get; set; }
        public bool includePaymentSummary { get; set; }
        public bool includePaymentDetails { get; set; }
        public bool includeOrderItemCustomizations { get; set; }
        public bool includeOrderLineDetails { get; set; }
        public bool includeOrderLineShippingDetails { get; set; }
        public bool includeReturnOrderDetails { get; set; }
    }

    public class OrderLineUpdate
    {
        public string obvifenOrderLineNumber { get; set; }
        public string clientOrderLineNumber { get; set; }
        public string catalogItemNumber { get; set; }
        public string orderLineActionType { get; set; }
        public string shipMethod { get; set; }
        public string trackingNumber { get; set; }
        public string unitShipCost { get; set; }
        public string actionQuantity { get; set; }
        public string shipDate { get; set; }
        public Collection<NameValueParameter> itemCustomizations { get; set; }
        public Collection<BillableComponent> orderLinePartialRefundBillableComponents { get; set; }
    }

    public class OrderPaymentAdjustment
    {
        public string accountID { get; set; }
        public string adjustmentDollarAmount { get; set; }
        public string adjustmentPointAmount { get; set; }
        public string paymentCategory { get; set; }
        public string paymentType { get; set; }
    }

    public class OrderUpdate
    {
        public string obvifenOrderNumber { get; set; }
        public string clientOrderNumber { get; set; }
        public string externalMerchantOrderNumber { get; set; }
        public string externalPaymentAdjustmentDollarAmount { get; set; }
        public string externalPaymentAdjustmentPointAmount { get; set; }
        public string orderActionType { get; set; }
        public string paymentRefundActionType { get; set; }
        public string standardPaymentAdjustmentPointAmount { get; set; }
        public string standardPaymentAdjustmentDollarAmount { get; set; }
        public string uniqueParticipantToken { get; set; }
        public Collection<OrderLineUpdate> orderLineUpdates { get; set; }
        public Collection<BillableComponent> orderPartialRefundBillableComponents { get; set; }
        public Collection<OrderPaymentAdjustment> paymentAdjustments { get; set; }
        public UniqueParticipantIdentifier uniqueParticipantIdentifier { get; set; }
    }

    public class UpdateOrdersSearchOptions
    {
        public string timestamp { get; set; }
        public string version { get; set; }
        public bool returnUpdatedOrderStatus { get; set; }
        public OrderStatusDetailOptions orderStatusDetailOptions { get; set; }
        public Collection<OrderUpdate> updateOrderRequests { get; set; }
        public WebServiceRequest webServiceRequest { get; set; }
    }

    public class UpdateOrderResponse
    {
        public string success { get; set; }
        public string serverError { get; set; }
        public Collection<ErrorRecord> updateOrderErrorRecords { get; set; }
        public string obvifenOrderNumber { get; set; }
        public string clientOrderNumber { get; set; }
        public OrderErrorSummary orderErrorSummary { get; set; }
        public OrderStatusInfo orderStatusInfo { get; set; }
        public OrderEntryResponse returnOrderResponse { get; set; }
    }

    public class UpdateOrdersSearchResult
    {
        public ServiceStatus status { get; set; }
        public string ack { get; set; }
        public string timestamp { get; set; }
        public string version { get; set; }
        public bool? success { get; set; }
        public bool? serverError { get; set; }
        public Collection<ErrorRecord> updateOrderErrorRecords { get; set; }
        public Collection<UpdateOrderResponse> updateOrderResponses { get; set; }
    }

    #endregion

    #region Cancel orders

    public class CancelOrderLine
    {
        public string obvifenOrderLineNumber { get; set; }
        public string clientOrderLineNumber { get; set; }
    }

    public class CancelOrder
    {
        public string obvifenOrderNumber { get; set; }
        public string clientOrderNumber { get; set; }
        public string participantID { get; set; }
        public UniqueClientIdentifier uniqueClientIdentifier { get; set; }
        public CancelOrderLine cancelOrderLine { get; set; }
        public Collection<NameValueParameter> parms { get; set; }
    }

    public class CancelOrdersSearchOptions
    {
        public Collection<CancelOrder> cancelOrderRequests { get; set; }
        public WebServiceRequest webServiceRequest { get; set; }
    }

    public class CancelOrderResponse
    {
        public string success { get; set; }
        public string serverError { get; set; }
        public Collection<ErrorRecord> cancelOrderErrorRecords { get; set; }
        public string obvifenOrderNumber { get; set; }
        public string clientOrderNumber { get; set; }
        public CancelOrderLine cancelOrderLine { get; set; }
        public Collection<NameValueParameter> parms { get; set; }
        public string participantID { get; set; }
        public UniqueClientIdentifier uniqueClientIdentifier { get; set; }
    }

    public class CancelOrdersSearchResult
    {
        public ServiceStatus status { get; set; }
        public bool? success { get; set; }
        public bool? serverError { get; set; }
        public Collection<ErrorRecord> cancelOrderErrorRecords { get; set; }
        public Collection<CancelOrderResponse> cancelOrderResponses { get; set; }
    }

    #endregion

    #region Pending fraud orders

    public class TransactionResults
    {
        public string recommendationCode { get; set; }
        public string crossReference { get; set; }
        public string remarks { get; set; }
        public string rulesTripped { get; set; }
        public string totalScore { get; set; }
        public string transactionId { get; set; }
        public string actionType { get; set; }
        public string[] transactionDetails { get; set; }
    }

    public class UpdatePendingFraudOrderSearchOptions
    {
        public TransactionResults transactionResults { get; set; }
        public WebServiceRequest webServiceRequest { get; set; }
    }

    public class UpdatePendingFraudOrderSearchResult
    {
        public ServiceStatus status { get; set; }
        public bool? success { get; set; }
        public bool? serverError { get; set; }
    }

    #endregion

    #region Order line pricing

    public class ShipToGroup
    {
        public ShipToInfo shipToInfo { get; set; }
        public Collection<BaseOrderItem> inventoryOrderItems { get; set; }
    }

    public class OrderLinePricingSearchOptions
    {
        public string participantConfigurationToken { get; set; }
        public Collection<CustomParameter> pricingOptions { get; set; }
        public Collection<ShipToGroup> shipToGroups { get; set; }
    }

    public class OrderLinePricing
    {
        public string catalogNumber { get; set; }
        public string lineNumber { get; set; }
        public string quantity { get; set; }
        public string sourceCode { get; set; }
        public Collection<CustomParameter> pricingParameters { get; set; }
    }

    public class OrderLinePricingGroup
    {
        public Collection<OrderLinePricing> orderLinePricings { get; set; }
    }

    public class OrderLinePricingSearchResult
    {
        public ServiceStatus status { get; set; }
        public Collection<CustomParameter> orderPricingParameters { get; set; }
        public Collection<OrderLinePricingGroup> shipToGroups { get; set; }
    }

    #endregion
}
