// Stand-in for the partner's 1FS web services: turns the stand-in's data records into the
// project's own proxy types (src/), so that what goes on the wire is what the adapter reads.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using OneFSServices;

namespace OE1FSServer
{
    internal static class ProxyMapping
    {
        public const string ParticipantErrorPrefix = "PAX";
        public const string TokenErrorPrefix = "TKN";
        public const string InventoryErrorPrefix = "INV";

        /// <summary>
        /// A new array of the element type of <paramref name="shape"/> (only its type is used),
        /// one element per source entry, each filled by <paramref name="fill"/>. Null when the
        /// source is empty, as the proxies leave absent lists null.
        /// </summary>
        public static T[] NewArray<T, TSource>(T[] shape, IEnumerable<TSource> source, Action<T, TSource> fill) where T : new()
        {
            if (source == null)
            {
                return null;
            }
            var result = new List<T>();
            foreach (TSource item in source)
            {
                var element = new T();
                fill(element, item);
                result.Add(element);
            }
            return result.Count == 0 ? null : result.ToArray();
        }

        public static ErrorRecord Error(string prefix, string number, string description, string text, string objectIdentifier = null, int? objectIndex = null)
        {
            var record = new ErrorRecord
            {
                ErrorPrefix = prefix,
                ErrorNumber = number,
                ErrorDescription = description,
                ErrorText = text,
                ObjectIdentifier = objectIdentifier,
                WarningOnly = false,
            };
            if (objectIndex.HasValue)
            {
                record.ObjectIndex = objectIndex;
                record.ObjectIndexSpecified = true;
            }
            return record;
        }

        public static CustomParameter[] Parameters(IEnumerable<ParameterData> parameters)
        {
            return NewArray((CustomParameter[])null, parameters?.Where(p => !string.IsNullOrEmpty(p.Name)), (c, p) =>
            {
                c.ParameterName = p.Name;
                c.ParameterValue = p.Value;
                c.ParameterGroup = p.Group;
                c.ParameterCategory = p.Category;
                c.ParameterType = p.Type;
                c.ParameterDescription = p.Description;
            });
        }

        /// <summary>
        /// The participant's configuration with only the parts asked for. The origination date is
        /// when the token was issued.
        /// </summary>
        public static ParticipantConfiguration Configuration(IssuedToken token, ClientRecord client, bool includeClientSetup, bool includeDemographics, bool includePointBalance, bool includeParticipantSetup)
        {
            ParticipantRecord participant = token.Participant;
            var configuration = new ParticipantConfiguration
            {
                ConfigurationOriginationDate = token.IssuedAt.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture),
            };
            if (includeClientSetup && client != null)
            {
                configuration.ClientSetup = ClientSetup(client);
            }
            if (includeDemographics)
            {
                configuration.ParticipantDemographics = Demographics(token);
            }
            if (includePointBalance)
            {
                configuration.ParticipantPointBalances = new[] { PointBalance(participant) };
            }
            if (includeParticipantSetup)
            {
                configuration.ParticipantSetup = ParticipantSetup(participant.ParticipantSetup ?? new ParticipantSetupData(), null);
            }
            return configuration;
        }

        public static ClientSetup ClientSetup(ClientRecord client)
        {
            var setup = new ClientSetup
            {
                ClientSetupType = client.ClientSetupType,
                BusinessModel = client.BusinessModel,
                ProgramSegment = client.ProgramSegment,
                ProjectNumber = client.ProjectNumber,
                ClientInvoiceFilter = client.ClientInvoiceFilter,
                ObvifenRegistersTaxes = client.ObvifenRegistersTaxes,
                ObvifenRegistersTaxesSpecified = true,
                DollarsPerPointConversionRate = client.DollarsPerPointConversionRate,
                MinimumExternalPaymentPercent = client.MinimumExternalPaymentPercent,
                MaximumExternalPaymentPercent = client.MaximumExternalPaymentPercent,
                ExternalPaymentForShippingSurchargeType = client.ExternalPaymentForShippingSurchargeType,
                ExternalPaymentForFeesType = client.ExternalPaymentForFeesType,
                FeesRefundType = client.FeesRefundType,
                ClientLogoURL = client.ClientLogoURL,
                ClientSetupCustomParameters = Parameters(client.SetupParameters),
            };
            setup.ApprovedObvifenPayments = NewArray(setup.ApprovedObvifenPayments, client.ApprovedPayments, (record, payment) =>
            {
                record.PaymentCategory = payment.Category;
                record.PaymentType = payment.Type;
            });
            return setup;
        }

        public static ParticipantDemographics Demographics(IssuedToken token)
        {
            ParticipantRecord participant = token.Participant;
            var information = new IndividualInformation
            {
                FirstName = participant.FirstName,
                MiddleInitial = participant.MiddleInitial,
                LastName = participant.LastName,
                ContactInformation = new IndividualContactInformation
                {
                    EmailAddress = participant.EmailAddress,
                    PhoneNumberDay = participant.PhoneNumberDay,
                    PhoneNumberNight = participant.PhoneNumberNight,
                    PhoneNumberFax = participant.PhoneNumberFax,
                },
            };
            information.Addresses = NewArray(information.Addresses, participant.Addresses, (address, data) =>
            {
                address.AddressType = data.Type;
                address.AddressNickname = data.Nickname;
                address.CompanyName = data.CompanyName;
                address.AddressLine1 = data.Line1;
                address.AddressLine2 = data.Line2;
                address.City = data.City;
                address.StateProvince = data.StateProvince;
                address.PostalCode = data.PostalCode;
                address.CountryCode = data.CountryCode;
            });
            return new ParticipantDemographics
            {
                ParticipantIdentification = new ParticipantIdentification
                {
                    UniqueParticipantIdentifier = Identifier(participant),
                    UniqueParticipantToken = token.Token,
                    ParticipantConfigurationToken = token.Token,
                    ParticipantInformation = information,
                },
                ParticipantDemographicsCustomParameters = Parameters(participant.DemographicsParameters),
            };
        }

        public static UniqueParticipantIdentifier Identifier(ParticipantRecord participant)
        {
            return new UniqueParticipantIdentifier
            {
                AccountID = participant.AccountId,
                ParticipantID = participant.ParticipantId,
                UniqueClientIdentifier = new UniqueClientIdentifier
                {
                    SubClient = participant.SubClient,
                    Product = participant.Product,
                },
            };
        }

        public static ParticipantPointBalance PointBalance(ParticipantRecord participant)
        {
            return new ParticipantPointBalance
            {
                PaymentType = participant.PaymentType,
                PaymentTypeDescription = participant.PaymentTypeDescription,
                AccountSuspended = participant.AccountSuspended,
                AccountSuspendedSpecified = true,
                PointBalance = participant.PointBalance,
                DollarsPerPointConversionRate = participant.DollarsPerPointConversionRate,
            };
        }

        /// <summary>
        /// The participant setup from the data, with <paramref name="extraParameters"/> appended
        /// to its custom parameters.
        /// </summary>
        public static ParticipantSetup ParticipantSetup(ParticipantSetupData data, IEnumerable<ParameterData> extraParameters)
        {
            var setup = new ParticipantSetup
            {
                AllowRedemption = data.AllowRedemption,
                AllowRedemptionSpecified = true,
                AnonymousParticipant = data.AnonymousParticipant,
                AnonymousParticipantSpecified = true,
                CustomerServiceSurrogate = false,
                CustomerServiceSurrogateSpecified = true,
                CollectUpdateDemographics = data.CollectUpdateDemographics,
                CollectUpdateDemographicsSpecified = true,
                AddressRequired = data.AddressRequired,
                AddressRequiredSpecified = true,
                AddressEditable = data.AddressEditable,
                AddressEditableSpecified = true,
                EmailRequired = data.EmailRequired,
                EmailRequiredSpecified = true,
                EmailEditable = data.EmailEditable,
                EmailEditableSpecified = true,
                PhoneRequired = data.PhoneRequired,
                PhoneRequiredSpecified = true,
                PhoneEditable = data.PhoneEditable,
                PhoneEditableSpecified = true,
                RedirectorURL = data.RedirectorURL,
                ParticipantSetupCustomParameters = Parameters((data.Parameters ?? new List<ParameterData>()).Concat(extraParameters ?? Enumerable.Empty<ParameterData>())),
            };
            if (!string.IsNullOrEmpty(data.RedirectorURL))
            {
                setup.RedirectorLocations = NewArray(setup.RedirectorLocations, new[] { data.RedirectorURL }, (location, url) =>
                {
                    location.DestinationKey = "HOME";
                    location.DestinationDescription = "Program home page";
                    location.DirectLinkURL = url;
                    location.HomeLocation = true;
                    location.HomeLocationSpecified = true;
                    location.LoginLocation = false;
                    location.LoginLocationSpecified = true;
                    location.ReturnLocation = true;
                    location.ReturnLocationSpecified = true;
                });
            }
            return setup;
        }

        /// <summary>Points written the way the adapter parses them (float.Parse): digits and a dot.</summary>
        public static string Points(decimal value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture);
        }

        /// <summary>The inventory status of a catalog item, as getItemInventoryStatuses answers it.</summary>
        public static ItemInventoryStatus InventoryStatus(CatalogItemRecord item, string availableQuantityType, bool includeBackorderReleaseDate)
        {
            string statusCode;
            if (item.AvailableQuantity > 0)
            {
                statusCode = "IN_STOCK";
            }
            else if (!string.IsNullOrEmpty(item.BackorderReleaseDate))
            {
                statusCode = "BACKORDERED";
            }
            else
            {
                statusCode = "OUT_OF_STOCK";
            }
            var status = new ItemInventoryStatus
            {
                Success = true,
                ServerError = false,
                SourceCode = item.SourceCode,
                CatalogItemNumber = item.ItemNumber,
                InventoryItemNumber = item.EffectiveInventoryItemNumber,
                InventoryStatusCode = statusCode,
                OnHandStatus = item.AvailableQuantity > 0 ? "Y" : "N",
                AvailableQuantityType = string.IsNullOrEmpty(availableQuantityType) ? "AVAILABLE" : availableQuantityType,
                AvailableQuantity = item.AvailableQuantity,
                AvailableQuantitySpecified = true,
            };
            if (includeBackorderReleaseDate && item.AvailableQuantity <= 0)
            {
                status.ExpectedBackorderReleaseDate = item.BackorderReleaseDate;
            }
            return status;
        }
    }
}
