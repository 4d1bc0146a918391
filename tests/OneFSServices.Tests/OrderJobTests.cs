/*
 * Exercises OneFSOrderService end to end: submitting, pricing, status lookups, updates, line and
 * whole-order cancellation, and the fraud-review update. Each test builds the service's search
 * options and wraps them with Host.Program, sometimes with a MethodId or ValidateSubClient
 * setting. It then calls a fresh service instance and asserts on status codes, messages and
 * prices. Submit and SubmittedOrder create a new order for each test that needs one. The returned
 * order number is then fed into Status, CancelLine or the update calls, so those lookups depend on
 * the submit having succeeded first.
 */
using System.Collections.ObjectModel;
using System.Linq;
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Billing;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Order;
using Xunit;
using OneFSOrderService = OneFSServices.OneFSOrderService;

namespace OneFS.Tests
{
    /// <summary>The order jobs against the partner stand-in's order book.</summary>
    [Collection("partner")]
    public class OrderJobTests
    {
        public OrderJobTests(PartnerFixture partner)
        {
        }

        /// <summary>
        /// Builds a bare order line. Line number, item number and quantity are all strings, and a
        /// null source is passed through as is, as the pricing test does.
        /// </summary>
        private static BaseOrderItem Line(string line, string item, string source, string quantity)
        {
            return new BaseOrderItem { clientOrderItemLineNumber = line, obvifenCatalogItemNumber = item, obvifenSourceCode = source, quantity = quantity };
        }

        /// <summary>Submits jdoe's order of two lines: 2 x 100001 (1250, plus 50 shipping each) and 1 x 100004 (6400).</summary>
        private static SubmitOrdersSearchResult Submit(string methodId, params BaseOrderItem[] lines)
        {
            // An empty lines array means the default two-line order from the summary. Passing any
            // lines replaces it entirely, so those lines get no shipping component.
            if (lines.Length == 0)
            {
                var first = Line("1", "100001", "SRC-A", "2");
                // Only the first line carries a shipping component, which is why its expected
                // total is 2 x (1250 + 50) = 2600 rather than 2500.
                first.itemPriceData = new ItemPriceData { billableComponents = new Collection<BillableComponent> { new BillableComponent { componentType = "SHIPPING", componentName = "Standard", componentValue = "50", componentValueType = "POINTS" } } };
                lines = new[] { first, Line("2", "100004", "SRC-B", "1") };
            }
            var options = new SubmitOrdersSearchOptions
            {
                orderEntryRequests = new Collection<OrderEntryRequest>
                {
                    new OrderEntryRequest
                    {
                        // The order reference, account and participant are fixed, so every
                        // submitted order belongs to the same participant; only the lines and the
                        // MethodId vary.
                        orderEntryOrderReferences = new Collection<OrderEntryOrderReference> { new OrderEntryOrderReference { orderNumber = "CLI-1" } },
                        participantIdentification = new OrderParticipant { uniqueParticipantIdentifier = new UniqueParticipantIdentifier { accountID = "ACC-100234", participantID = "PAX-000017" } },
                        inventoryOrderItems = new Collection<BaseOrderItem>(lines)
                    }
                }
            };
            // The method id reaches Host.Program as a MethodId name and value pair, which is how
            // the tests send the same call through different method ids.
            return new OneFSOrderService().SubmitOrders(Host.Program(options, "MethodId", methodId));
        }

        private static string SubmittedOrder(string methodId = "ExternalOrders")
        {
            var result = Submit(methodId);
            // Both the overall status code and the entry's success flag, the string True rather
            // than a bool, must pass before the order number is returned.
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal("True", result.orderEntryResponses[0].success);
            return result.orderEntryResponses[0].obvifenOrderNumber;
        }

        private static OrderStatusSearchResult Status(string orderNumber)
        {
            // Unlike submit, update and cancel, the status lookup passes no MethodId setting.
            return new OneFSOrderService().OrderStatus(Host.Program(new OrderStatusSearchOptions { obvifenOrderNumber = orderNumber }));
        }

        private static CancelOrdersSearchResult CancelLine(string orderNumber, string line, string methodId = "ExternalOrders")
        {
            // Cancels one line of one order by its order line number. The tests use 1 and 2 and
            // expect them to match the submitted lines in order.
            return new OneFSOrderService().CancelOrders(Host.Program(new CancelOrdersSearchOptions
            {
                cancelOrderRequests = new Collection<CancelOrder> { new CancelOrder { obvifenOrderNumber = orderNumber, cancelOrderLine = new CancelOrderLine { obvifenOrderLineNumber = line } } }
            }, "MethodId", methodId));
        }

        [Fact]
        public void SubmitOrdersPricesBothLinesFromTheCatalog()
        {
            var result = Submit("ExternalOrders");
            Assert.Equal(0, result.status.StatusCode);
            Assert.False(string.IsNullOrEmpty(result.orderEntryResponses[0].obvifenOrderNumber));
            // 9000 = 2 x (1250 + 50) for item 100001 plus 1 x 6400 for item 100004, compared as a
            // float.
            Assert.Equal(9000f, result.orderEntryResponses[0].orderStatusInfo.orderStatusDetail.orderPriceTotal);
        }

        [Fact]
        public void SubmitOrdersOfAnUnknownItemFailsThatEntry()
        {
            // Passing a line replaces the default order, so the entry holds only the unknown item
            // 999999, and both the call status and the entry flag must report failure.
            var result = Submit("ExternalOrders", Line("1", "999999", "SRC-A", "1"));
            Assert.NotEqual(0, result.status.StatusCode);
            Assert.Equal("False", result.orderEntryResponses[0].success);
        }

        [Fact]
        public void SubmitUpdateAndCancelGoThroughEachMethodIdTheyServe()
        {
            // InternationalOrders is checked for submit only; the loop below covers update and
            // cancel for the other two method ids.
            Assert.Equal(0, Submit("InternationalOrders").status.StatusCode);
            foreach (string methodId in new[] { "ExternalOrders", "InventoryOrders" })
            {
                string order = SubmittedOrder(methodId);
                var update = new OneFSOrderService().UpdateOrders(Host.Program(new UpdateOrdersSearchOptions
                {
                    updateOrderRequests = new Collection<OrderUpdate> { new OrderUpdate { obvifenOrderNumber = order, orderActionType = "ORDERLINE", orderLineUpdates = new Collection<OrderLineUpdate> { new OrderLineUpdate { obvifenOrderLineNumber = "2", orderLineActionType = "SHIP", trackingNumber = "TRK1", shipMethod = "UPS", shipDate = "2026-12-01" } } } }
                }, "MethodId", methodId));
                Assert.Equal(0, update.status.StatusCode);
                Assert.Equal(0, CancelLine(order, "1", methodId).status.StatusCode);
                Assert.Equal(new[] { "CANCELLED", "SHIPPED" }, Status(order).orderStatusDetail.orderLineStatuses.Select(l => l.orderLineSummaryStatus));
            }
        }

        [Fact]
        public void OrderStatusShowsBothLinesAndTheTotal()
        {
            var result = Status(SubmittedOrder());
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal(new[] { 2600f, 6400f }, result.orderStatusDetail.orderLineStatuses.Select(l => l.orderLinePriceTotal));
            Assert.Equal(9000f, result.orderStatusDetail.orderPriceTotal);
        }

        [Fact]
        public void OrderStatusOfAnUnknownOrderTakesCodeAndMessageFromTheErrorCodeMap()
        {
            var result = Status("99999999");
            // 410 and Order Not Found are the expected code and message for an order number that
            // was never submitted.
            Assert.Equal(410, result.status.StatusCode);
            Assert.Equal("Order Not Found", result.status.StatusMessage);
        }

        [Fact]
        public void OrderStatusExtendedFindsTheOrderWithItsLines()
        {
            string order = SubmittedOrder();
            var result = new OneFSOrderService().OrderStatusExtended(Host.Program(new OrderStatusExtendedSearchOptions
            {
                orderStatusExtendedRequest = new OrderStatusExtendedRequest { obvifenOrderNumber = order, parms = new Collection<NameValueParameter>() }
            }));
            Assert.Equal(0, result.status.StatusCode);
            // Single also fails the test if zero or more than one detail comes back.
            Assert.Equal(order, result.orderStatusExtendedDetails.Single().obvifenOrderNumber);
            Assert.Equal(2, result.orderStatusExtendedDetails[0].orderLineStatusesExtended.Count);
        }

        [Fact]
        public void StatusWithSubClientValidationRejectsAnOrderWithoutAClientIdentifier()
        {
            string order = SubmittedOrder();
            // Both requests carry ValidateSubClient true, and the loop below adds the same
            // sub-client and product attributes to each.
            var plain = Host.Program(new OrderStatusSearchOptions { obvifenOrderNumber = order }, "ValidateSubClient", "true");
            var extended = Host.Program(new OrderStatusExtendedSearchOptions
            {
                orderStatusExtendedRequest = new OrderStatusExtendedRequest { obvifenOrderNumber = order, parms = new Collection<NameValueParameter>() }
            }, "ValidateSubClient", "true");
            foreach (var data in new[] { plain, extended })
            {
                data.appData.ClientAttributes.Add(new ClientAttribute { Name = "SubClient", Value = "DEMO-EU" });
                data.appData.ClientAttributes.Add(new ClientAttribute { Name = "Product", Value = "REWARDS" });
            }
            // The order was submitted without any client identifier, so both lookups must stop
            // with 102 and return no detail at all.
            var status = new OneFSOrderService().OrderStatus(plain);
            Assert.Equal(102, status.status.StatusCode);
            Assert.Null(status.orderStatusDetail);
            var extendedStatus = new OneFSOrderService().OrderStatusExtended(extended);
            Assert.Equal(102, extendedStatus.status.StatusCode);
            Assert.Null(extendedStatus.orderStatusExtendedDetails);
        }

        [Fact]
        public void UpdateOrdersCancellingTheOrderShowsItCancelled()
        {
            string order = SubmittedOrder();
            // CANCEL acts on the whole order with no line updates. returnUpdatedOrderStatus is
            // set, but the test checks the outcome through a separate Status call.
            var result = new OneFSOrderService().UpdateOrders(Host.Program(new UpdateOrdersSearchOptions
            {
                returnUpdatedOrderStatus = true,
                updateOrderRequests = new Collection<OrderUpdate> { new OrderUpdate { obvifenOrderNumber = order, orderActionType = "CANCEL" } }
            }, "MethodId", "ExternalOrders"));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal(order, result.updateOrderResponses[0].obvifenOrderNumber);
            Assert.Equal("CANCELLED", Status(order).orderStatusDetail.orderStatus);
        }

        [Fact]
        public void CancelOrdersCancelsOneLineAndTheNextStatusShowsIt()
        {
            string order = SubmittedOrder();
            Assert.Equal(0, CancelLine(order, "2").status.StatusCode);
            var status = Status(order);
            Assert.Equal("CANCELLED", status.orderStatusDetail.orderLineStatuses[1].orderLineSummaryStatus);
            Assert.Equal(2600f, status.orderStatusDetail.orderPriceTotal);
        }

        [Fact]
        public void CancelOrdersOfAnUnknownOrderFailsWithTheMappedCode()
        {
            // Expects the same 410 as the unknown-order status lookup, here reached through
            // cancel.
            Assert.Equal(410, CancelLine("99999999", "1").status.StatusCode);
        }

        [Fact]
        public void UpdatePendingFraudOrderRejectCancelsTheOrder()
        {
            string order = SubmittedOrder();
            // crossReference carries the order number, and recommendationCode REJECT is expected
            // to leave the whole order cancelled; transactionDetails is an empty array rather than
            // null.
            var result = new OneFSOrderService().UpdatePendingFraudOrder(Host.Program(new UpdatePendingFraudOrderSearchOptions
            {
                transactionResults = new TransactionResults { crossReference = order, transactionId = "T-1", recommendationCode = "REJECT", totalScore = "97.5", actionType = "UPDATE", transactionDetails = new string[0] }
            }));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal("CANCELLED", Status(order).orderStatusDetail.orderStatus);
        }

        [Fact]
        public void OrderLinePricingGivesUnitPriceTimesQuantity()
        {
            var result = new OneFSOrderService().OrderLinePricing(Host.Program(new OrderLinePricingSearchOptions
            {
                shipToGroups = new Collection<ShipToGroup> { new ShipToGroup { inventoryOrderItems = new Collection<BaseOrderItem> { Line("1", "100001", "SRC-A", "3"), Line("2", "200010", null, "2") } } }
            }));
            Assert.Equal(0, result.status.StatusCode);
            // Single throws when a line has no LineTotal parameter or more than one, which fails
            // the test.
            var totals = result.shipToGroups[0].orderLinePricings.Select(l => l.pricingParameters.Single(p => p.parameterName == "LineTotal").parameterValue);
            // 3750 = 3 x 1250 for 100001, with no shipping component given; 5000 = 2 x 2500 for
            // 200010, whose source code is null.
            Assert.Equal(new[] { "3750", "5000" }, totals);
        }

        [Fact]
        public void OrderLinePricingOfAnUnknownItemTakesTheMappedCode()
        {
            var result = new OneFSOrderService().OrderLinePricing(Host.Program(new OrderLinePricingSearchOptions
            {
                shipToGroups = new Collection<ShipToGroup> { new ShipToGroup { inventoryOrderItems = new Collection<BaseOrderItem> { Line("1", "999999", "SRC-A", "1") } } }
            }));
            // 412 and Item Not Found are the expected code and message when the pricing line names
            // item 999999.
            Assert.Equal(412, result.status.StatusCode);
            Assert.Equal("Item Not Found", result.status.StatusMessage);
        }
    }
}
