using System.Collections.ObjectModel;
using System.Linq;
using MarsFramework;
using Obvifen.MMS.Entities.Catalog;
using Obvifen.MMS.Entities.Common;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.PointsBank;
using Xunit;
using OneFSCatalogService = OneFSServices.OneFSCatalogService;
using OneFSParticipantService = OneFSServices.OneFSParticipantService;
using OneFSPointsBankService = OneFSServices.OneFSPointsBankService;

namespace OneFS.Tests
{
    /// <summary>The participant, catalog and points-bank jobs against the partner stand-in.</summary>
    [Collection("partner")]
    public class ParticipantJobTests
    {
        private readonly PartnerFixture partner;

        public ParticipantJobTests(PartnerFixture partner)
        {
            this.partner = partner;
        }

        private static NameValueParameter P(string name, string value) => new NameValueParameter { parameterName = name, parameterValue = value };

        /// <summary>
        /// Encrypts a participant token together with a RETURNPAGE parameter under key id KEY1 and
        /// type PAX. The asserts make a failed encryption fail here, so a later decrypt step is not
        /// blamed for it.
        /// </summary>
        private string MiniToken(string token)
        {
            var result = new OneFSParticipantService().EncryptToMiniToken(Host.Program(new EncryptToMiniTokenSearchOptions
            {
                miniTokenParameters = new MiniTokenParameters { defenseKeyId = "KEY1", type = "PAX", parms = new Collection<NameValueParameter> { P("PARTICIPANTTOKEN", token), P("RETURNPAGE", "wishlist") } }
            }));
            Assert.Equal(0, result.status.StatusCode);
            Assert.False(string.IsNullOrEmpty(result.miniToken));
            return result.miniToken;
        }

        [Fact]
        public void ParticipantTokenLogsInWithTheDataFileCredentials()
        {
            // The other tests reuse this fixture login for their tokens; here only its success is
            // checked.
            Assert.False(string.IsNullOrEmpty(partner.Login()));
        }

        [Fact]
        public void ParticipantTokenWithAWrongPasswordFails()
        {
            // A wrong password must give a nonzero status and no token. The test does not pin
            // which error code comes back.
            var result = new OneFSParticipantService().ParticipantToken(Host.Program(PartnerFixture.LoginParameters("jdoe", "wrong")));
            Assert.NotEqual(0, result.status.StatusCode);
            Assert.Null(result.participantToken);
        }

        [Fact]
        public void ParticipantConfigurationMapsClientAndParticipantSetup()
        {
            var result = new OneFSParticipantService().ParticipantConfiguration(Host.Program(partner.Login()));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal("POINTS", result.clientSetup.businessModel);
            Assert.Equal("PAX-000017", result.participantSetup.participantIdentification.participantID);
        }

        [Fact]
        public void ParticipantConfigurationWithAnUnknownTokenFails()
        {
            // An unknown token must fail without a partly filled answer, so clientSetup stays
            // null.
            var result = new OneFSParticipantService().ParticipantConfiguration(Host.Program("NOT-A-TOKEN"));
            Assert.NotEqual(0, result.status.StatusCode);
            Assert.Null(result.clientSetup);
        }

        [Fact]
        public void ParticipantConfigurationVerboseAddsBalanceAndIdentification()
        {
            var result = new OneFSParticipantService().ParticipantConfigurationVerbose(Host.Program(partner.Login()));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal("12500", result.pointBalance.pointBalance);
            Assert.NotNull(result.participantIdentification);
        }

        [Fact]
        public void ParticipantDemographicsMapsNameAddressesAndPhones()
        {
            var result = new OneFSParticipantService().ParticipantDemographics(Host.Program(partner.Login()));
            Assert.Equal(0, result.status.StatusCode);
            var contact = result.participantIdentification.participantInformation.contactInformation;
            Assert.Equal("ACC-100234", result.participantIdentification.accountIdentifier);
            Assert.Equal("Doe", contact.contactName.lastName);
            Assert.Equal(2, contact.addresses.Count);
            Assert.Equal(2, contact.contactNumbers.Count);
        }

        [Fact]
        public void ParticipantItemsListsTheWishlistWithPrices()
        {
            var result = new OneFSParticipantService().ParticipantItems(Host.Program(new ParticipantItemsSearchOptions { participantConfigurationToken = partner.Login() }));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal(3, result.participantItems.Count);
            Assert.Equal(1250f, result.participantItems[0].pointAmount);
        }

        [Fact]
        public void EncryptedMiniTokenDecryptsToTheParametersAndTheParticipantToken()
        {
            // The token is kept so that the PAX token decrypted at the end can be compared with
            // the very token that went in.
            string token = partner.Login();
            string mini = MiniToken(token);

            // Decrypting with the same key id gives back the type and the RETURNPAGE parameter
            // that MiniToken put in.
            var parameters = new OneFSParticipantService().DecryptFromMiniToken(Host.Program(new DecryptFromMiniTokenSearchOptions { miniTokenParameters = new MiniTokenParameters { defenseKeyId = "KEY1", miniToken = mini } }));
            Assert.Equal(0, parameters.status.StatusCode);
            Assert.Equal("PAX", parameters.miniTokenParameters.type);
            Assert.Contains(parameters.miniTokenParameters.parms, p => p.parameterName == "RETURNPAGE" && p.parameterValue == "wishlist");

            // The second decrypt of the same mini token returns only the participant token.
            var pax = new OneFSParticipantService().DecryptMiniTokenToPaxToken(Host.Program(new DecryptMiniTokenToPaxTokenSearchOptions { miniTokenParameters = new MiniTokenParameters { defenseKeyId = "KEY1", miniToken = mini } }));
            Assert.Equal(0, pax.status.StatusCode);
            Assert.Equal(token, pax.participantToken);
        }

        [Fact]
        public void MiniTokenWithAnotherDefenseKeyIdIsRefused()
        {
            string mini = MiniToken(partner.Login());
            // A mini token made under KEY1 and opened with key id OTHER must fail. The ?. lets the
            // assert pass whether miniTokenParameters comes back null or without parameters.
            var result = new OneFSParticipantService().DecryptFromMiniToken(Host.Program(new DecryptFromMiniTokenSearchOptions { miniTokenParameters = new MiniTokenParameters { defenseKeyId = "OTHER", miniToken = mini } }));
            Assert.NotEqual(0, result.status.StatusCode);
            Assert.Null(result.miniTokenParameters?.parms);
        }

        [Fact]
        public void EncryptToRedirectTokenAnswersTokenAndUrl()
        {
            var result = new OneFSParticipantService().EncryptToRedirectToken(Host.Program(new EncryptToRedirectTokenSearchOptions
            {
                redirectTokenParameters = new RedirectTokenParameters { defenseKeyId = "KEY1", parms = new Collection<NameValueParameter> { P("PARTICIPANTTOKEN", partner.Login()) } }
            }));
            Assert.Equal(0, result.status.StatusCode);
            Assert.False(string.IsNullOrEmpty(result.redirectToken));
            // The redirect URL is the fixture's BaseAddress with "redirect" appended as plain
            // text.
            Assert.Equal(PartnerFixture.BaseAddress + "redirect", result.redirectURL);
        }

        [Fact]
        public void GetItemInventoryStatusesAnswersStockAndBackorderDate()
        {
            var result = new OneFSCatalogService().GetItemInventoryStatuses(Host.Program(new ItemInventoryStatusSearchOptions
            {
                includeExpectedBackorderReleaseDate = true,
                itemInventoryStatusRequests = new Collection<ItemInventoryStatusRequest> { new ItemInventoryStatusRequest { catalogItemNumber = "100001" }, new ItemInventoryStatusRequest { catalogItemNumber = "100003", sourceCode = "SRC-A" } }
            }));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal("40", result.itemInventoryStatuses[0].availableQuantity);
            Assert.Equal("2026-03-15", result.itemInventoryStatuses[1].expectedBackorderReleaseDate);
        }

        [Fact]
        public void GetItemInventoryStatusesOfAnUnknownItemFails()
        {
            var result = new OneFSCatalogService().GetItemInventoryStatuses(Host.Program(new ItemInventoryStatusSearchOptions
            {
                itemInventoryStatusRequests = new Collection<ItemInventoryStatusRequest> { new ItemInventoryStatusRequest { catalogItemNumber = "999999" } }
            }));
            // The test accepts either a null or an empty status list and requires only a nonzero
            // status.
            Assert.NotEqual(0, result.status.StatusCode);
            Assert.True(result.itemInventoryStatuses == null || result.itemInventoryStatuses.Length == 0);
        }

        [Fact]
        public void AccountInfoMapsIdentityBalanceAndConfigurations()
        {
            // The points-bank operations take a ParticipantIdentity holding the token, unlike the
            // participant operations, which take the token itself.
            var result = new OneFSPointsBankService().AccountInfo(Host.Program(new ParticipantIdentity { participantToken = partner.Login() }));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal("ACC-100234", result.participant.participantIdentity.accountIdentifier);
            Assert.Equal("12500", result.participant.pointBalance.pointBalance);
            Assert.False(result.participant.participantConfigurations.accountSuspended);
        }

        [Fact]
        public void DemographicsMapsTheContactInformation()
        {
            var result = new OneFSPointsBankService().Demographics(Host.Program(new ParticipantIdentity { participantToken = partner.Login() }));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal("jane.doe@example.com", result.participant.contactInformation.contactInformation.emailAddress);
        }

        [Fact]
        public void PointBalanceMapsBalanceAndConversionRate()
        {
            var result = new OneFSPointsBankService().PointBalance(Host.Program(new ParticipantIdentity { participantToken = partner.Login() }));
            Assert.Equal(0, result.status.StatusCode);
            Assert.Equal("12500", result.participant.pointBalance.pointBalance);
            // The rate is a float, and 0.01 has no exact binary value, so both sides are compared
            // rounded to five decimal places.
            Assert.Equal(0.01f, result.participant.pointBalance.pointConversionRate.Value, 5);
        }

        [Fact]
        public void AnUnreachablePartnerGivesASubsystemError()
        {
            // One adapter instance serves the calls both while the server is down and after it
            // restarts.
            var bank = new OneFSPointsBankService();
            partner.Server.Stop();
            try
            {
                // With the server stopped, the token never reaches a check, so any text serves.
                // Both operations must report the failed call as SUBSYTEM_EXCEPTION.
                var result = bank.PointBalance(Host.Program(new ParticipantIdentity { participantToken = "ANY" }));
                Assert.Equal(Host.Code(ErrorFields.SUBSYTEM_EXCEPTION), result.status.StatusCode);
                Assert.Equal(Host.Code(ErrorFields.SUBSYTEM_EXCEPTION), bank.AccountInfo(Host.Program(new ParticipantIdentity { participantToken = "ANY" })).status.StatusCode);
            }
            finally
            {
                // Restarting in finally keeps the server up for the rest of the collection, even
                // when an assert above fails.
                partner.Start();
            }

            // The same instance answers the next calls with their own status, not the earlier error.
            var identity = new ParticipantIdentity { participantToken = partner.Login() };
            Assert.Equal(0, bank.AccountInfo(Host.Program(identity)).status.StatusCode);
            Assert.Equal(0, bank.PointBalance(Host.Program(identity)).status.StatusCode);
        }
    }
}
