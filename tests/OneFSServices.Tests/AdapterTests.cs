/*
 * Calls adapter operations that answer without reaching the partner and compares each status code
 * with the numeric part of the matching ErrorFields entry. The not-implemented checks invoke each
 * operation through reflection with program attributes and no method data. The last two tests stop
 * in validation: an empty participant token, and a catalog request whose attributes lack
 * ProgramId.
 */
using MarsFramework;
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Catalog;
using Xunit;
using OneFSCatalogService = OneFSServices.OneFSCatalogService;
using OneFSParticipantService = OneFSServices.OneFSParticipantService;
using OneFSPointsBankService = OneFSServices.OneFSPointsBankService;

namespace OneFS.Tests
{
    /// <summary>Operations that answer without the partner service.</summary>
    public class AdapterTests
    {
        /// <summary>
        /// Each name is looked up as a public method that takes one ImplementationDataObject. A
        /// misspelled name gives null, so the test fails with a NullReferenceException rather than
        /// an assertion. An exception thrown inside the operation arrives wrapped in a
        /// TargetInvocationException. Method data is null for every call, so the status cannot
        /// depend on a request.
        /// </summary>
        private static void AssertNotImplemented(object adapter, params string[] operations)
        {
            foreach (string operation in operations)
            {
                object result = adapter.GetType().GetMethod(operation, new[] { typeof(ImplementationDataObject) }).Invoke(adapter, new object[] { Host.Program(null) });
                Assert.Equal(Host.Code(ErrorFields.NOT_IMPLEMENTED), Host.Status(result).StatusCode);
            }
        }

        [Fact]
        public void ParticipantOperationsByDesignAnswerNotImplemented()
        {
            AssertNotImplemented(new OneFSParticipantService(), "ConfigureParticipant", "ParticipantEligibility");
        }

        [Fact]
        public void CatalogGetItemsBySourceCodeAnswersNotImplemented()
        {
            AssertNotImplemented(new OneFSCatalogService(), "GetItemsBySourceCode");
        }

        [Fact]
        public void PointsBankOperationsByDesignAnswerNotImplemented()
        {
            AssertNotImplemented(new OneFSPointsBankService(), "CancelPoints", "IssuePoints", "RedeemPoints", "ReturnPoints",
                "ReversePoints", "TransactionHistory", "HoldPoints", "ServiceStatusCheck", "AccountBalances",
                "TransactionHistoryExtended", "AccountBalancesByDescription");
        }

        [Fact]
        public void ParticipantConfigurationWithEmptyTokenIsMissingRequiredField()
        {
            // ParticipantConfiguration takes the participant token itself as method data, as the
            // job tests do with partner.Login(). An empty string must be refused as a missing
            // required field.
            var result = new OneFSParticipantService().ParticipantConfiguration(Host.Program(string.Empty));
            Assert.Equal(Host.Code(ErrorFields.MISSING_REQUIRED_FIELD), result.status.StatusCode);
        }

        [Fact]
        public void ItemInventoryStatusesWithoutProgramIdStopsBeforeTheService()
        {
            var options = new ItemInventoryStatusSearchOptions();
            // Host.Data is used instead of Host.Program, so ProgramId is absent and the call must
            // stop in validation with a detail message that names it.
            var result = new OneFSCatalogService().GetItemInventoryStatuses(Host.Data(options, "ClientIdentifier", "CLIENT1"));
            Assert.Equal(Host.Code(ErrorFields.MISSING_REQUIRED_FIELD), result.status.StatusCode);
            Assert.Contains(result.status.DetailedMessage, m => m.Contains("ProgramId"));
        }
    }
}
