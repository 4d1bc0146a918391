// Stand-in for the partner's 1FS web services: hosts the three stand-in services with WCF's
// ServiceHost and basicHttpBinding on a loopback base address. Program.Main uses it, and the
// tests can start the same host in-process.
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace OE1FSServer
{
    public sealed class StandInHost : IDisposable
    {
        /// <summary>Relative address of the token service (client endpoint "OE1FSTokenService").</summary>
        public const string TokenServicePath = "OE1FSTokenService";

        /// <summary>Relative address of the web service (client endpoint "OE1FSWebService").</summary>
        public const string WebServicePath = "OE1FSWebService";

        /// <summary>Relative address of the universal order service (client endpoint "OE1FSUniversalOrderService").</summary>
        public const string UniversalOrderServicePath = "OE1FSUniversalOrderService";

        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        /// <summary>The data folder beside the stand-in's assembly (Data/).</summary>
        public static string DefaultDataFolder =>
            Path.Combine(Path.GetDirectoryName(typeof(StandInHost).Assembly.Location) ?? ".", "Data");

        public Uri BaseAddress { get; private set; }
        public Uri TokenServiceAddress { get; private set; }
        public Uri WebServiceAddress { get; private set; }
        public Uri UniversalOrderServiceAddress { get; private set; }

        /// <summary>The data and tokens the running services share; null until started.</summary>
        public StandInStore Store { get; private set; }

        public bool IsRunning => hosts.Count > 0;

        /// <summary>
        /// Reads the data files and opens the three services under <paramref name="baseAddress"/>
        /// (http, host 127.0.0.1), each on its own relative address.
        /// </summary>
        /// <param name="baseAddress">For example http://127.0.0.1:8731/</param>
        /// <param name="dataFolder">Folder holding participants.xml and catalog.xml; null for <see cref="DefaultDataFolder"/>.</param>
        /// <param name="redirectUrl">REDIRECTURL answered by encryptToRedirectToken; null for the base address + "redirect".</param>
        /// <param name="log">Where to write one line per call; null to stay quiet.</param>
        public void Start(string baseAddress, string dataFolder = null, string redirectUrl = null, TextWriter log = null)
        {
            if (IsRunning)
            {
                throw new InvalidOperationException("The 1FS stand-in is already running at " + BaseAddress + ".");
            }
            Uri address = CheckedBaseAddress(baseAddress);
            StandInStore store = new StandInStore(
                string.IsNullOrEmpty(dataFolder) ? DefaultDataFolder : dataFolder,
                string.IsNullOrEmpty(redirectUrl) ? new Uri(address, "redirect").AbsoluteUri : redirectUrl,
                log);

            try
            {
                TokenServiceAddress = Open(new TokenServiceStandIn(store), typeof(OE1FSTokenService.IOE1FSWebService), address, TokenServicePath);
                WebServiceAddress = Open(new WebServiceStandIn(store), typeof(OneFSServices.IOE1FSWebService), address, WebServicePath);
                UniversalOrderServiceAddress = Open(new UniversalOrderStandIn(store), typeof(OE1FSUniversalOrderService.IUniversalOrderService), address, UniversalOrderServicePath, new BodyElementOperationSelector());
            }
            catch
            {
                Stop();
                throw;
            }
            BaseAddress = address;
            Store = store;
        }

        public void Stop()
        {
            foreach (ServiceHost host in hosts)
            {
                try
                {
                    if (host.State == CommunicationState.Opened)
                    {
                        host.Close(TimeSpan.FromSeconds(5));
                    }
                    else
                    {
                        host.Abort();
                    }
                }
                catch (Exception)
                {
                    host.Abort();
                }
            }
            hosts.Clear();
            Store = null;
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>The binding of every stand-in endpoint: plain basicHttpBinding, no security.</summary>
        public static BasicHttpBinding CreateBinding()
        {
            return new BasicHttpBinding
            {
                // Listen on exactly the host name given (127.0.0.1), not on a wildcard.
                HostNameComparisonMode = HostNameComparisonMode.Exact,
                MaxReceivedMessageSize = 4 * 1024 * 1024,
            };
        }

        private Uri Open(object service, Type contract, Uri baseAddress, string path, IEndpointBehavior endpointBehavior = null)
        {
            // Each service gets its own base address (base + path) with the endpoint at "", so
            // that no two hosts claim the same address.
            Uri serviceAddress = new Uri(baseAddress, path);
            var host = new ServiceHost(service, serviceAddress);
            hosts.Add(host);
            ServiceDebugBehavior debug = host.Description.Behaviors.Find<ServiceDebugBehavior>();
            if (debug == null)
            {
                debug = new ServiceDebugBehavior();
                host.Description.Behaviors.Add(debug);
            }
            debug.HttpHelpPageEnabled = false;
            debug.HttpsHelpPageEnabled = false;
            debug.IncludeExceptionDetailInFaults = false;
            host.Description.Behaviors.Add(new PlainFaultBehavior());
            ServiceEndpoint endpoint = host.AddServiceEndpoint(contract, CreateBinding(), string.Empty);
            if (endpointBehavior != null)
            {
                endpoint.Behaviors.Add(endpointBehavior);
            }
            host.Open();
            return serviceAddress;
        }

        private static Uri CheckedBaseAddress(string baseAddress)
        {
            if (string.IsNullOrWhiteSpace(baseAddress) || !Uri.TryCreate(baseAddress.Trim(), UriKind.Absolute, out Uri address) || address.Scheme != Uri.UriSchemeHttp)
            {
                throw new ArgumentException("The stand-in's base address must be an absolute http address such as http://127.0.0.1:8731/, not '" + baseAddress + "'.", nameof(baseAddress));
            }
            if (address.Host != "127.0.0.1")
            {
                throw new ArgumentException("The stand-in listens on 127.0.0.1 only, not on '" + address.Host + "'.", nameof(baseAddress));
            }
            if (!address.AbsoluteUri.EndsWith("/", StringComparison.Ordinal))
            {
                address = new Uri(address.AbsoluteUri + "/");
            }
            return address;
        }
    }
}
