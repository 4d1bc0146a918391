// Stand-in for the partner's universal order service (contract
// OE1FSUniversalOrderService.IUniversalOrderService, the adapter's client endpoint
// "OE1FSUniversalOrderService"). The stand-in does not serve it yet; each operation answers with
// a fault saying so.
using System.ServiceModel;
using OE1FSUniversalOrderService;

namespace OE1FSServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class UniversalOrderStandIn : IUniversalOrderService
    {
        private readonly StandInStore store;

        public UniversalOrderStandIn(StandInStore store)
        {
            this.store = store;
        }

        private FaultException NotServed(string operation)
        {
            store?.Trace(operation, "not served");
            return StandInStore.NotServed(operation);
        }

        public doSubmitExternalOrdersResponse doSubmitExternalOrders(doSubmitExternalOrders request)
        {
            throw NotServed("UniversalOrderService.doSubmitExternalOrders");
        }

        public processOrderResponse processOrder(processOrder request)
        {
            throw NotServed("UniversalOrderService.processOrder");
        }

        public doSubmitInternationalOrdersResponse doSubmitInternationalOrders(doSubmitInternationalOrders request)
        {
            throw NotServed("UniversalOrderService.doSubmitInternationalOrders");
        }

        public doSubmitInventoryOrdersResponse doSubmitInventoryOrders(doSubmitInventoryOrders request)
        {
            throw NotServed("UniversalOrderService.doSubmitInventoryOrders");
        }
    }
}
