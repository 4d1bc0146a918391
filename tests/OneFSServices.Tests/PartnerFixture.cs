using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using Obvifen.MMS.Entities.Common;
using OE1FSServer;
using Xunit;
using OneFSCatalogService = OneFSServices.OneFSCatalogService;
using OneFSParticipantService = OneFSServices.OneFSParticipantService;
using OneFSPointsBankService = OneFSServices.OneFSPointsBankService;

namespace OneFS.Tests
{
    /// <summary>
    /// Starts the partner stand-in in-process at the loopback address the test config's
    /// endpoints point at, for every test of the "partner" collection.
    /// </summary>
    public sealed class PartnerFixture : IDisposable
    {
        public PartnerFixture()
        {
            // The error-code map setting is a path relative to the working folder.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Server = new StandInHost();
            Start();
        }

        /// <summary>The stand-in's data files lie beside the test assembly (not its shadow copy).</summary>
        public void Start()
        {
            Server.Start(BaseAddress, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
        }

        public static string BaseAddress => ConfigurationManager.AppSettings["StandInBaseAddress"];

        public StandInHost Server { get; }

        /// <summary>Logs jdoe of the stand-in's data in and returns the participant token.</summary>
        public string Login()
        {
            var result = new OneFSParticipantService().ParticipantToken(Host.Program(LoginParameters("jdoe", "Passw0rd1")));
            Assert.Equal(0, result.status.StatusCode);
            return result.participantToken;
        }

        public static Collection<NameValueParameter> LoginParameters(string user, string password)
        {
            return new Collection<NameValueParameter>
            {
                new NameValueParameter { parameterName = "USERNAME", parameterValue = user },
                new NameValueParameter { parameterName = "PASSWORD", parameterValue = password }
            };
        }

        public void Dispose()
        {
            Server.Stop();
        }
    }

    [CollectionDefinition("partner")]
    public class PartnerCollection : ICollectionFixture<PartnerFixture>
    {
    }
}
