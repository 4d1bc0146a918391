// Stand-in for the partner's 1FS token service (contract OE1FSTokenService.IOE1FSWebService,
// the adapter's client endpoint "OE1FSTokenService"): participant login, participant
// configurations and the mini token / redirect token operations, answered from the data files
// and from the tokens it issued.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using OneFSServices;
using Tok = OE1FSTokenService;

namespace OE1FSServer
{
    /// <summary>
    /// Answers each token operation from one shared StandInStore: WCF keeps a single instance and
    /// lets calls run at the same time, so all changing state lives in the store, which locks its
    /// token tables. A login checks USERNAME, PASSWORD and CLIENT_PROJECT_KEY against the
    /// participants file and issues a participant token that getParticipantConfigurations and
    /// decryptMiniTokenToPaxToken look up later. Mini and redirect tokens are random keys under
    /// which the posted parameters are kept in memory, not encryptions of them. Decrypting a mini
    /// token needs the same defenseKeyId it was made with. Each failure comes back as error records
    /// in a response with Success false, not as a fault.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TokenServiceStandIn : Tok.IOE1FSWebService
    {
        private const string LoginUserName = "USERNAME";
        private const string LoginPassword = "PASSWORD";
        private const string LoginClientProjectKey = "CLIENT_PROJECT_KEY";
        private const string DefenseKeyId = "defenseKeyId";
        private const string TokenType = "type";
        private const string MiniToken = "miniToken";
        private const string ParticipantToken = "PARTICIPANTTOKEN";

        /// <summary>The error number the adapter reads as an invalid request.</summary>
        private const string InvalidRequestNumber = "1";

        private readonly StandInStore store;

        public TokenServiceStandIn(StandInStore store)
        {
            this.store = store ?? throw new ArgumentNullException(nameof(store));
        }

        public Tok.doParticipantLoginResponse doParticipantLogin(Tok.doParticipantLoginRequest request)
        {
            Tok.ParticipantLoginRequest login = request?.doParticipantLoginRequest1;
            var response = new Tok.ParticipantLoginResponse { Success = false, ServerError = false, ValidLogin = false };

            List<KeyValuePair<string, string>> parameters = Pairs(login?.LoginParameters);
            string userName = StandInStore.Find(parameters, LoginUserName);
            string password = StandInStore.Find(parameters, LoginPassword);
            // The adapter appends the application's CLIENT_PROJECT_KEY after the caller's
            // parameters, so more than one may come; the participant's key must be among them.
            List<string> projectKeys = parameters.Where(p => string.Equals(p.Key, LoginClientProjectKey, StringComparison.OrdinalIgnoreCase)).Select(p => p.Value).ToList();

            string missing = string.IsNullOrEmpty(userName) ? LoginUserName
                : string.IsNullOrEmpty(password) ? LoginPassword
                : projectKeys.All(string.IsNullOrEmpty) ? LoginClientProjectKey
                : null;
            if (missing != null)
            {
                response.ParticipantLoginErrorRecords = new[]
                {
                    ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "101", "Missing login parameter", "The login parameter " + missing + " is required.", missing),
                };
                store.Trace("doParticipantLogin", "missing " + missing);
                return new Tok.doParticipantLoginResponse(response);
            }

            ParticipantRecord participant = store.FindByLogin(userName, password, projectKeys);
            if (participant == null)
            {
                response.ParticipantLoginErrorRecords = new[]
                {
                    ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "100", "Invalid login", "No participant matches the USERNAME, PASSWORD and CLIENT_PROJECT_KEY given.", userName),
                };
                store.Trace("doParticipantLogin", "invalid login for " + userName);
                return new Tok.doParticipantLoginResponse(response);
            }

            IssuedToken token = store.IssueParticipantToken(participant);
            response.Success = true;
            response.ValidLogin = true;
            response.ParticipantConfigurationToken = token.Token;
            bool clientSetup = login.IncludeClientSetup == true;
            bool demographics = login.IncludeParticipantDemographics == true;
            bool balance = login.IncludeParticipantPointBalance == true;
            bool setup = login.IncludeParticipantSetup == true;
            if (clientSetup || demographics || balance || setup)
            {
                response.ParticipantConfiguration = ProxyMapping.Configuration(token, store.FindClient(participant.ClientProjectKey), clientSetup, demographics, balance, setup);
            }
            store.Trace("doParticipantLogin", participant.LoginName + " -> token " + token.Token);
            return new Tok.doParticipantLoginResponse(response);
        }

        public Tok.getParticipantConfigurationsResponse getParticipantConfigurations(Tok.getParticipantConfigurationsRequest request)
        {
            Tok.ParticipantConfigurationsRequest configurations = request?.getParticipantConfigurationsRequest1;
            var response = new Tok.ParticipantConfigurationsResponse { ServerError = false };
            Tok.ParticipantConfigurationRequest[] requests = configurations?.ParticipantConfigurationRequests;
            if (requests == null || requests.Length == 0)
            {
                response.Success = false;
                response.ParticipantConfigurationsResponseErrorRecords = new[]
                {
                    ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "103", "No configuration requested", "The request carries no ParticipantConfigurationRequests."),
                };
                store.Trace("getParticipantConfigurations", "no requests");
                return new Tok.getParticipantConfigurationsResponse(response);
            }

            bool clientSetup = configurations.IncludeClientSetup == true;
            bool demographics = configurations.IncludeParticipantDemographics == true;
            bool balance = configurations.IncludeParticipantPointBalance == true;
            bool setup = configurations.IncludeParticipantSetup == true;

            var answers = new List<ParticipantConfigurationResponse>();
            for (int index = 0; index < requests.Length; index++)
            {
                string tokenValue = requests[index]?.ParticipantConfigurationToken;
                IssuedToken token = store.FindParticipantToken(tokenValue);
                if (token == null)
                {
                    answers.Add(new ParticipantConfigurationResponse
                    {
                        Success = false,
                        ServerError = false,
                        ParticipantConfigurationErrorRecords = new[]
                        {
                            string.IsNullOrEmpty(tokenValue)
                                ? ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "102", "Missing participant configuration token", "The request carries no ParticipantConfigurationToken.", null, index)
                                : ProxyMapping.Error(ProxyMapping.ParticipantErrorPrefix, "102", "Invalid participant configuration token", "The participant configuration token is unknown or has expired.", tokenValue, index),
                        },
                    });
                    store.Trace("getParticipantConfigurations", "unknown token " + tokenValue);
                    continue;
                }
                answers.Add(new ParticipantConfigurationResponse
                {
                    Success = true,
                    ServerError = false,
                    ParticipantConfiguration = ProxyMapping.Configuration(token, store.FindClient(token.Participant.ClientProjectKey), clientSetup, demographics, balance, setup),
                });
                store.Trace("getParticipantConfigurations", token.Participant.LoginName
                    + " (" + string.Join(",", new[] { clientSetup ? "client setup" : null, demographics ? "demographics" : null, balance ? "point balance" : null, setup ? "participant setup" : null }.Where(s => s != null)) + ")");
            }
            response.ParticipantConfigurationResponses = answers.ToArray();
            response.Success = answers.All(a => a.Success);
            if (!response.Success)
            {
                response.ParticipantConfigurationsResponseErrorRecords = answers.Where(a => !a.Success).SelectMany(a => a.ParticipantConfigurationErrorRecords).ToArray();
            }
            return new Tok.getParticipantConfigurationsResponse(response);
        }

        public Tok.encryptToMiniTokenResponse1 encryptToMiniToken(Tok.encryptToMiniTokenRequest1 request)
        {
            List<KeyValuePair<string, string>> parameters = Pairs(request?.encryptToMiniTokenRequest?.MiniTokenParameters);
            var response = new Tok.EncryptToMiniTokenResponse { Success = false, ServerError = false };
            if (string.IsNullOrEmpty(StandInStore.Find(parameters, DefenseKeyId)))
            {
                response.EncryptToMiniTokenErrorRecords = new[] { MissingDefenseKey() };
                store.Trace("encryptToMiniToken", "no defenseKeyId");
                return new Tok.encryptToMiniTokenResponse1(response);
            }
            string miniToken = store.RememberMiniToken(parameters);
            response.Success = true;
            response.EncryptMiniTokenResponse = new Tok.EncryptMiniTokenResponse
            {
                Success = true,
                ServerError = false,
                MiniTokenParameters = new Tok.NameValueParameter { ParameterName = MiniToken, ParameterValue = miniToken },
            };
            store.Trace("encryptToMiniToken", parameters.Count + " parameters -> mini token " + miniToken);
            return new Tok.encryptToMiniTokenResponse1(response);
        }

        public Tok.decryptFromMiniTokenResponse1 decryptFromMiniToken(Tok.decryptFromMiniTokenRequest1 request)
        {
            List<KeyValuePair<string, string>> parameters = Pairs(request?.decryptFromMiniTokenRequest?.MiniTokenParameters);
            var response = new Tok.DecryptFromMiniTokenResponse { Success = false, ServerError = false };
            List<KeyValuePair<string, string>> remembered = Remembered(parameters, out ErrorRecord error);
            if (remembered == null)
            {
                response.DecryptFromMiniTokenErrorRecords = new[] { error };
                store.Trace("decryptFromMiniToken", error.ErrorText);
                return new Tok.decryptFromMiniTokenResponse1(response);
            }

            // The defense key id and the token type come first under the names the adapter looks
            // for, then every other parameter posted to encryptToMiniToken.
            var answer = new List<Tok.NameValueParameter>
            {
                new Tok.NameValueParameter { ParameterName = "DEFENSEKEYID", ParameterValue = StandInStore.Find(remembered, DefenseKeyId) },
                new Tok.NameValueParameter { ParameterName = "TYPE", ParameterValue = StandInStore.Find(remembered, TokenType) },
            };
            answer.AddRange(remembered
                .Where(p => !string.Equals(p.Key, DefenseKeyId, StringComparison.OrdinalIgnoreCase) && !string.Equals(p.Key, TokenType, StringComparison.OrdinalIgnoreCase))
                .Select(p => new Tok.NameValueParameter { ParameterName = p.Key, ParameterValue = p.Value }));
            response.Success = true;
            response.DecryptMiniTokenResponse = new Tok.DecryptMiniTokenResponse
            {
                Success = true,
                ServerError = false,
                MiniTokenParameters = answer.ToArray(),
            };
            store.Trace("decryptFromMiniToken", answer.Count + " parameters");
            return new Tok.decryptFromMiniTokenResponse1(response);
        }

        public Tok.decryptMiniTokenToPaxTokenResponse1 decryptMiniTokenToPaxToken(Tok.decryptMiniTokenToPaxTokenRequest1 request)
        {
            List<KeyValuePair<string, string>> parameters = Pairs(request?.decryptMiniTokenToPaxTokenRequest?.DecryptMiniTokenToPaxTokenParameters);
            var response = new Tok.DecryptMiniTokenToPaxTokenResponse { Success = false, ServerError = false };
            List<KeyValuePair<string, string>> remembered = Remembered(parameters, out ErrorRecord error);
            if (remembered == null)
            {
                response.DecryptMiniTokenToPaxTokenErrorRecords = new[] { error };
                store.Trace("decryptMiniTokenToPaxToken", error.ErrorText);
                return new Tok.decryptMiniTokenToPaxTokenResponse1(response);
            }

            string participantToken = StandInStore.Find(remembered, ParticipantToken);
            if (string.IsNullOrEmpty(participantToken))
            {
                response.DecryptMiniTokenToPaxTokenErrorRecords = new[]
                {
                    ProxyMapping.Error(ProxyMapping.TokenErrorPrefix, "2", "No participant token", "The mini token carries no " + ParticipantToken + " parameter.", StandInStore.Find(parameters, MiniToken)),
                };
                store.Trace("decryptMiniTokenToPaxToken", "mini token without " + ParticipantToken);
                return new Tok.decryptMiniTokenToPaxTokenResponse1(response);
            }

            // The participant token travels in the participant setup's custom parameters, where
            // the adapter looks for it. When the stand-in issued that token itself, the answer
            // also carries the participant's setup and identification.
            IssuedToken issued = store.FindParticipantToken(participantToken);
            var extra = new[] { new ParameterData { Name = ParticipantToken, Value = participantToken } };
            var configuration = new ParticipantConfiguration
            {
                ParticipantSetup = ProxyMapping.ParticipantSetup(issued?.Participant.ParticipantSetup ?? new ParticipantSetupData(), extra),
            };
            if (issued != null)
            {
                configuration.ConfigurationOriginationDate = issued.IssuedAt.ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                configuration.ParticipantDemographics = new ParticipantDemographics
                {
                    ParticipantIdentification = new ParticipantIdentification
                    {
                        UniqueParticipantIdentifier = ProxyMapping.Identifier(issued.Participant),
                        UniqueParticipantToken = issued.Token,
                        ParticipantConfigurationToken = issued.Token,
                    },
                };
            }
            response.Success = true;
            response.MiniTokenToPaxTokenResponse = new ParticipantConfigurationResponse
            {
                Success = true,
                ServerError = false,
                ParticipantConfiguration = configuration,
            };
            store.Trace("decryptMiniTokenToPaxToken", "-> participant token " + participantToken);
            return new Tok.decryptMiniTokenToPaxTokenResponse1(response);
        }

        public Tok.encryptToRedirectTokenResponse1 encryptToRedirectToken(Tok.encryptToRedirectTokenRequest1 request)
        {
            List<KeyValuePair<string, string>> parameters = Pairs(request?.encryptToRedirectTokenRequest?.RedirectTokenParameters);
            var response = new Tok.EncryptToRedirectTokenResponse { Success = false, ServerError = false };
            if (string.IsNullOrEmpty(StandInStore.Find(parameters, DefenseKeyId)))
            {
                response.EncryptToRedirectTokenErrorRecords = new[] { MissingDefenseKey() };
                store.Trace("encryptToRedirectToken", "no defenseKeyId");
                return new Tok.encryptToRedirectTokenResponse1(response);
            }
            string redirectToken = store.RememberRedirectToken(parameters);
            response.Success = true;
            response.EncryptRedirectTokenResponse = new Tok.EncryptRedirectTokenResponse
            {
                Success = true,
                ServerError = false,
                RedirectTokenParameters = new[]
                {
                    new Tok.NameValueParameter { ParameterName = "REDIRECTTOKEN", ParameterValue = redirectToken },
                    new Tok.NameValueParameter { ParameterName = "REDIRECTURL", ParameterValue = store.RedirectUrl },
                },
            };
            store.Trace("encryptToRedirectToken", parameters.Count + " parameters -> redirect token " + redirectToken);
            return new Tok.encryptToRedirectTokenResponse1(response);
        }

        /// <summary>
        /// The parameters remembered under the posted mini token, or null with the error record
        /// (number "1") when the mini token is unknown or the defense key id is not the one it was
        /// made with.
        /// </summary>
        private List<KeyValuePair<string, string>> Remembered(List<KeyValuePair<string, string>> parameters, out ErrorRecord error)
        {
            string miniToken = StandInStore.Find(parameters, MiniToken);
            string defenseKeyId = StandInStore.Find(parameters, DefenseKeyId);
            List<KeyValuePair<string, string>> remembered = store.FindMiniToken(miniToken);
            if (remembered == null)
            {
                error = ProxyMapping.Error(ProxyMapping.TokenErrorPrefix, InvalidRequestNumber, "Invalid mini token", "The mini token is unknown or has expired.", miniToken);
                return null;
            }
            if (!string.Equals(StandInStore.Find(remembered, DefenseKeyId), defenseKeyId, StringComparison.Ordinal))
            {
                error = ProxyMapping.Error(ProxyMapping.TokenErrorPrefix, InvalidRequestNumber, "Invalid defense key", "The defense key id is not the one the mini token was made with.", miniToken);
                return null;
            }
            error = null;
            return remembered;
        }

        private static ErrorRecord MissingDefenseKey()
        {
            return ProxyMapping.Error(ProxyMapping.TokenErrorPrefix, InvalidRequestNumber, "Missing defense key", "The parameter " + DefenseKeyId + " is required.", DefenseKeyId);
        }

        private static List<KeyValuePair<string, string>> Pairs(IEnumerable<Tok.NameValueParameter> parameters)
        {
            return (parameters ?? Enumerable.Empty<Tok.NameValueParameter>())
                .Where(p => p != null && !string.IsNullOrEmpty(p.ParameterName))
                .Select(p => new KeyValuePair<string, string>(p.ParameterName, p.ParameterValue))
                .ToList();
        }
    }
}
