// Stand-in for the partner's 1FS web service (contract OneFSServices.IOE1FSWebService): the order
// operations. The stand-in does not serve them yet; each answers with a fault saying so.
using OneFSServices;

namespace OE1FSServer
{
    public partial class WebServiceStandIn
    {
        public doSubmitInventoryOrdersResponse doSubmitInventoryOrders(doSubmitInventoryOrdersRequest request)
        {
            throw NotServed("doSubmitInventoryOrders");
        }

        public doSubmitExternalOrdersResponse doSubmitExternalOrders(doSubmitExternalOrdersRequest request)
        {
            throw NotServed("doSubmitExternalOrders");
        }

        public doSubmitInternationalOrdersResponse doSubmitInternationalOrders(doSubmitInternationalOrdersRequest request)
        {
            throw NotServed("doSubmitInternationalOrders");
        }

        public doUpdateInventoryOrdersResponse doUpdateInventoryOrders(doUpdateInventoryOrdersRequest request)
        {
            throw NotServed("doUpdateInventoryOrders");
        }

        public doUpdateExternalOrdersResponse doUpdateExternalOrders(doUpdateExternalOrdersRequest request)
        {
            throw NotServed("doUpdateExternalOrders");
        }

        public doUpdateInternationalOrdersResponse doUpdateInternationalOrders(doUpdateInternationalOrdersRequest request)
        {
            throw NotServed("doUpdateInternationalOrders");
        }

        public getOrderStatusesResponse getOrderStatuses(getOrderStatusesRequest request)
        {
            throw NotServed("getOrderStatuses");
        }

        public getOrderStatusesExtendedResponse getOrderStatusesExtended(getOrderStatusesExtendedRequest request)
        {
            throw NotServed("getOrderStatusesExtended");
        }

        public getOrderLinePricingResponse getOrderLinePricing(getOrderLinePricingRequest request)
        {
            throw NotServed("getOrderLinePricing");
        }

        public doProcessPendingOrderResponse doProcessPendingOrder(doProcessPendingOrderRequest request)
        {
            throw NotServed("doProcessPendingOrder");
        }

        public doUpdatePendingFraudOrderResponse doUpdatePendingFraudOrder(doUpdatePendingFraudOrderRequest request)
        {
            throw NotServed("doUpdatePendingFraudOrder");
        }
    }
}
