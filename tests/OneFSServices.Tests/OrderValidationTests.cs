/*
 * Calls the order adapter with attribute sets that lack one required value and checks the status
 * code and detail message that validation gives. Unlike the other test classes, it builds each
 * call with Host.Data, so only the attributes a test lists are present.
 */
using MarsFramework;
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Order;
using Xunit;
using OneFSOrderService = OneFSServices.OneFSOrderService;

namespace OneFS.Tests
{
    /// <summary>Order requests that validation stops before the partner service.</summary>
    public class OrderValidationTests
    {
        /// <summary>
        /// The operation is resolved by name as a public method that takes one
        /// ImplementationDataObject and is invoked on a new adapter, so nothing carries over from
        /// one call to the next. Every order operation answers a result with a status property,
        /// which Host.Status reads.
        /// </summary>
        private static Obvifen.MMS.Entities.Core.ServiceStatus Call(string operation, object methodData, params string[] attributes)
        {
            var adapter = new OneFSOrderService();
            object result = adapter.GetType().GetMethod(operation, new[] { typeof(ImplementationDataObject) })
                .Invoke(adapter, new object[] { Host.Data(methodData, attributes) });
            return Host.Status(result);
        }

        [Fact]
        public void OrderChangesWithoutProgramOrClientAreMissingARequiredField()
        {
            // Each operation gets empty search options of its own type, so the tests expect the
            // attribute checks to decide the status.
            var operations = new (string, object)[]
            {
                ("UpdateOrders", new UpdateOrdersSearchOptions()),
                ("CancelOrders", new CancelOrdersSearchOptions()),
                ("UpdatePendingFraudOrder", new UpdatePendingFraudOrderSearchOptions()),
                ("OrderLinePricing", new OrderLinePricingSearchOptions())
            };
            // The two calls keep MethodId "ExternalOrders" and differ only in the attribute left
            // out. The detail message names the program field ProgramIdentifier, although the
            // attribute code is ProgramId.
            foreach (var (operation, options) in operations)
            {
                var noProgram = Call(operation, options, "ClientIdentifier", "CLIENT1", "MethodId", "ExternalOrders");
                Assert.Equal(Host.Code(ErrorFields.MISSING_REQUIRED_FIELD), noProgram.StatusCode);
                Assert.Contains(noProgram.DetailedMessage, m => m.Contains("ProgramIdentifier"));

                var noClient = Call(operation, options, "ProgramId", "PROGRAM1", "MethodId", "ExternalOrders");
                Assert.Equal(Host.Code(ErrorFields.MISSING_REQUIRED_FIELD), noClient.StatusCode);
                Assert.Contains(noClient.DetailedMessage, m => m.Contains("ClientIdentifier"));
            }
        }

        [Fact]
        public void UpdateAndCancelRefuseAMethodIdOutsideTheThreeOrderKinds()
        {
            foreach (var (operation, options) in new (string, object)[] { ("UpdateOrders", new UpdateOrdersSearchOptions()), ("CancelOrders", new CancelOrdersSearchOptions()) })
            {
                // Program and client are both present, so the MethodId value "CatalogOrders" alone
                // must lead to ACCESS_DENIED.
                var status = Call(operation, options, "ProgramId", "PROGRAM1", "ClientIdentifier", "CLIENT1", "MethodId", "CatalogOrders");
                Assert.Equal(Host.Code(ErrorFields.ACCESS_DENIED), status.StatusCode);
            }
        }

        [Fact]
        public void OrderLinePricingWithoutARequestIsInvalid()
        {
            // Method data is null, program and client are present and there is no MethodId
            // attribute. OrderLinePricing must answer INVALID_REQUEST for this call.
            var status = Call("OrderLinePricing", null, "ProgramId", "PROGRAM1", "ClientIdentifier", "CLIENT1");
            Assert.Equal(Host.Code(ErrorFields.INVALID_REQUEST), status.StatusCode);
        }
    }
}
