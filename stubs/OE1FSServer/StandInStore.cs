// Stand-in for the partner's 1FS web services: the state the stand-in services share. It holds
// the participants and catalog read from the data files, and in memory the participant tokens,
// mini tokens and redirect tokens it has issued. Every access to the token tables takes the lock.
// The orders taken live in Orders (OrderBook), which has its own lock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;

namespace OE1FSServer
{
    /// <summary>
    /// The data and in-memory state behind the stand-in services. One instance is shared by the
    /// token service and the web service, so a token issued by the one is known to the other.
    /// </summary>
    public sealed class StandInStore
    {
        private readonly object sync = new object();
        private readonly Dictionary<string, IssuedToken> participantTokens = new Dictionary<string, IssuedToken>(StringComparer.Ordinal);
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> miniTokens = new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.Ordinal);
        private readonly Dictionary<string, List<KeyValuePair<string, string>>> redirectTokens = new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.Ordinal);
        private readonly RandomNumberGenerator random = RandomNumberGenerator.Create();

        public StandInStore(string dataFolder, string redirectUrl, TextWriter log)
        {
            if (string.IsNullOrEmpty(dataFolder))
            {
                throw new ArgumentException("A data folder is required.", nameof(dataFolder));
            }
            ParticipantsFile participants = StandInDataFiles.Load<ParticipantsFile>(dataFolder, StandInDataFiles.ParticipantsFileName);
            CatalogFile catalog = StandInDataFiles.Load<CatalogFile>(dataFolder, StandInDataFiles.CatalogFileName);
            Clients = participants.Clients ?? new List<ClientRecord>();
            Participants = participants.Participants ?? new List<ParticipantRecord>();
            CatalogItems = catalog.Items ?? new List<CatalogItemRecord>();
            RedirectUrl = redirectUrl;
            Log = log;
        }

        public IReadOnlyList<ClientRecord> Clients { get; }
        public IReadOnlyList<ParticipantRecord> Participants { get; }
        public IReadOnlyList<CatalogItemRecord> CatalogItems { get; }
        public string RedirectUrl { get; }
        public TextWriter Log { get; }

        /// <summary>The orders taken by the order operations, in memory (see OrderBook).</summary>
        public OrderBook Orders { get; } = new OrderBook();

        public void Trace(string operation, string outcome)
        {
            TextWriter log = Log;
            if (log != null)
            {
                lock (sync)
                {
                    log.WriteLine("{0:HH:mm:ss} {1}: {2}", DateTime.Now, operation, outcome);
                }
            }
        }

        public ClientRecord FindClient(string clientProjectKey)
        {
            return Clients.FirstOrDefault(c => string.Equals(c.ClientProjectKey, clientProjectKey, StringComparison.Ordinal));
        }

        /// <summary>
        /// The participant with this login name (any case) and password (exact) whose client
        /// project key is one of <paramref name="clientProjectKeys"/>.
        /// </summary>
        public ParticipantRecord FindByLogin(string loginName, string password, IEnumerable<string> clientProjectKeys)
        {
            var keys = new HashSet<string>(clientProjectKeys.Where(k => !string.IsNullOrEmpty(k)), StringComparer.Ordinal);
            return Participants.FirstOrDefault(p =>
                string.Equals(p.LoginName, loginName, StringComparison.OrdinalIgnoreCase)
                && string.Equals(p.Password, password, StringComparison.Ordinal)
                && keys.Contains(p.ClientProjectKey ?? string.Empty));
        }

        /// <summary>
        /// The participant with the given ids; an id left empty is not compared, but at least one
        /// must be given.
        /// </summary>
        public ParticipantRecord FindByIds(string accountId, string participantId)
        {
            if (string.IsNullOrEmpty(accountId) && string.IsNullOrEmpty(participantId))
            {
                return null;
            }
            return Participants.FirstOrDefault(p =>
                (string.IsNullOrEmpty(accountId) || string.Equals(p.AccountId, accountId, StringComparison.Ordinal))
                && (string.IsNullOrEmpty(participantId) || string.Equals(p.ParticipantId, participantId, StringComparison.Ordinal)));
        }

        public CatalogItemRecord FindCatalogItem(string catalogItemNumber, string inventoryItemNumber, string sourceCode)
        {
            return CatalogItems.FirstOrDefault(i =>
                (!string.IsNullOrEmpty(catalogItemNumber)
                    ? string.Equals(i.ItemNumber, catalogItemNumber, StringComparison.OrdinalIgnoreCase)
                    : !string.IsNullOrEmpty(inventoryItemNumber) && string.Equals(i.EffectiveInventoryItemNumber, inventoryItemNumber, StringComparison.OrdinalIgnoreCase))
                && (string.IsNullOrEmpty(sourceCode) || string.Equals(i.SourceCode, sourceCode, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>Issues a new participant (configuration) token for the participant.</summary>
        public IssuedToken IssueParticipantToken(ParticipantRecord participant)
        {
            lock (sync)
            {
                var token = new IssuedToken(NewToken(16), participant, DateTime.Now);
                participantTokens[token.Token] = token;
                return token;
            }
        }

        /// <summary>The token issued earlier under this value, or null.</summary>
        public IssuedToken FindParticipantToken(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                return null;
            }
            lock (sync)
            {
                participantTokens.TryGetValue(token, out IssuedToken issued);
                return issued;
            }
        }

        public string RememberMiniToken(List<KeyValuePair<string, string>> parameters)
        {
            lock (sync)
            {
                string token = NewToken(8);
                miniTokens[token] = new List<KeyValuePair<string, string>>(parameters);
                return token;
            }
        }

        public List<KeyValuePair<string, string>> FindMiniToken(string miniToken)
        {
            if (string.IsNullOrEmpty(miniToken))
            {
                return null;
            }
            lock (sync)
            {
                return miniTokens.TryGetValue(miniToken, out var parameters) ? new List<KeyValuePair<string, string>>(parameters) : null;
            }
        }

        public string RememberRedirectToken(List<KeyValuePair<string, string>> parameters)
        {
            lock (sync)
            {
                string token = NewToken(16);
                redirectTokens[token] = new List<KeyValuePair<string, string>>(parameters);
                return token;
            }
        }

        /// <summary>Random hex string of <paramref name="bytes"/> bytes; the caller holds the lock.</summary>
        private string NewToken(int bytes)
        {
            var buffer = new byte[bytes];
            random.GetBytes(buffer);
            return BitConverter.ToString(buffer).Replace("-", string.Empty);
        }

        /// <summary>First value of the parameter with this name (any case), or null.</summary>
        public static string Find(IEnumerable<KeyValuePair<string, string>> parameters, string name)
        {
            foreach (var parameter in parameters)
            {
                if (string.Equals(parameter.Key, name, StringComparison.OrdinalIgnoreCase))
                {
                    return parameter.Value;
                }
            }
            return null;
        }

        /// <summary>
        /// The fault for an operation of the contracts that the adapter never calls: a plain
        /// fault whose reason says so. (See StandInFaults for how it reaches the client under
        /// Mono.)
        /// </summary>
        public static FaultException NotServed(string operation)
        {
            return new FaultException(new FaultReason(NotServedMessage(operation)), new FaultCode("NotServed"));
        }

        /// <summary>
        /// The same fault for the OE1FSWebService contract, typed with the contract's declared
        /// fault detail, so the adapter reads the message as the partner's public message.
        /// </summary>
        public static FaultException<OneFSServices.WebServiceException> NotServedWebService(string operation)
        {
            string message = NotServedMessage(operation);
            var detail = new OneFSServices.WebServiceException
            {
                serverException = false,
                exceptionType = "NotServed",
                exceptionMessage = message,
                publicMessage = message,
            };
            return new FaultException<OneFSServices.WebServiceException>(detail, new FaultReason(message), new FaultCode("NotServed"));
        }

        public static string NotServedMessage(string operation)
        {
            return "The 1FS stand-in does not serve " + operation + ".";
        }
    }

    /// <summary>A participant token and the participant it was issued for.</summary>
    public sealed class IssuedToken
    {
        public IssuedToken(string token, ParticipantRecord participant, DateTime issuedAt)
        {
            Token = token;
            Participant = participant;
            IssuedAt = issuedAt;
        }

        public string Token { get; }
        public ParticipantRecord Participant { get; }
        public DateTime IssuedAt { get; }
    }
}
