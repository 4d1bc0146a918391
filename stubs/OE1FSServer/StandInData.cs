// Stand-in for the partner's 1FS web services: the data files it answers from. These small
// classes are the stand-in's own format (plain XML read with XmlSerializer), not the partner's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace OE1FSServer
{
    /// <summary>Root of Data/participants.xml: the clients and their participants.</summary>
    [XmlRoot("StandInParticipants")]
    public class ParticipantsFile
    {
        [XmlArray("Clients"), XmlArrayItem("Client")]
        public List<ClientRecord> Clients { get; set; } = new List<ClientRecord>();

        [XmlArray("Participants"), XmlArrayItem("Participant")]
        public List<ParticipantRecord> Participants { get; set; } = new List<ParticipantRecord>();
    }

    /// <summary>A client program, found by its client project key; holds its client setup.</summary>
    public class ClientRecord
    {
        [XmlAttribute] public string ClientProjectKey { get; set; }
        public string ClientSetupType { get; set; }
        public string BusinessModel { get; set; }
        public string ProgramSegment { get; set; }
        public string ProjectNumber { get; set; }
        public string ClientInvoiceFilter { get; set; }
        public bool ObvifenRegistersTaxes { get; set; }
        public string DollarsPerPointConversionRate { get; set; }
        public string MinimumExternalPaymentPercent { get; set; }
        public string MaximumExternalPaymentPercent { get; set; }
        public string ExternalPaymentForShippingSurchargeType { get; set; }
        public string ExternalPaymentForFeesType { get; set; }
        public string FeesRefundType { get; set; }
        public string ClientLogoURL { get; set; }

        [XmlArray("ApprovedPayments"), XmlArrayItem("Payment")]
        public List<PaymentData> ApprovedPayments { get; set; } = new List<PaymentData>();

        [XmlArray("SetupParameters"), XmlArrayItem("Parameter")]
        public List<ParameterData> SetupParameters { get; set; } = new List<ParameterData>();
    }

    public class PaymentData
    {
        [XmlAttribute] public string Category { get; set; }
        [XmlAttribute] public string Type { get; set; }
    }

    /// <summary>A named setup parameter (client setup, participant setup or demographics).</summary>
    public class ParameterData
    {
        [XmlAttribute] public string Name { get; set; }
        [XmlAttribute] public string Value { get; set; }
        [XmlAttribute] public string Group { get; set; }
        [XmlAttribute] public string Category { get; set; }
        [XmlAttribute] public string Type { get; set; }
        [XmlAttribute] public string Description { get; set; }
    }

    public class ParticipantRecord
    {
        [XmlAttribute] public string LoginName { get; set; }
        [XmlAttribute] public string Password { get; set; }
        [XmlAttribute] public string ClientProjectKey { get; set; }

        public string AccountId { get; set; }
        public string ParticipantId { get; set; }
        public string SubClient { get; set; }
        public string Product { get; set; }

        public string FirstName { get; set; }
        public string MiddleInitial { get; set; }
        public string LastName { get; set; }

        [XmlArray("Addresses"), XmlArrayItem("Address")]
        public List<AddressData> Addresses { get; set; } = new List<AddressData>();

        public string EmailAddress { get; set; }
        public string PhoneNumberDay { get; set; }
        public string PhoneNumberNight { get; set; }
        public string PhoneNumberFax { get; set; }

        public string PaymentType { get; set; }
        public string PaymentTypeDescription { get; set; }
        public string PointBalance { get; set; }
        public string DollarsPerPointConversionRate { get; set; }
        public bool AccountSuspended { get; set; }

        public ParticipantSetupData ParticipantSetup { get; set; } = new ParticipantSetupData();

        [XmlArray("DemographicsParameters"), XmlArrayItem("Parameter")]
        public List<ParameterData> DemographicsParameters { get; set; } = new List<ParameterData>();

        /// <summary>Catalog item numbers on the participant's wishlist.</summary>
        [XmlArray("Wishlist"), XmlArrayItem("Item")]
        public List<string> Wishlist { get; set; } = new List<string>();
    }

    public class AddressData
    {
        [XmlAttribute] public string Type { get; set; }
        [XmlAttribute] public string Nickname { get; set; }
        public string CompanyName { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string StateProvince { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
    }

    public class ParticipantSetupData
    {
        public bool AllowRedemption { get; set; }
        public bool AnonymousParticipant { get; set; }
        public bool CollectUpdateDemographics { get; set; }
        public bool AddressRequired { get; set; }
        public bool AddressEditable { get; set; }
        public bool EmailRequired { get; set; }
        public bool EmailEditable { get; set; }
        public bool PhoneRequired { get; set; }
        public bool PhoneEditable { get; set; }
        public string RedirectorURL { get; set; }

        [XmlArray("Parameters"), XmlArrayItem("Parameter")]
        public List<ParameterData> Parameters { get; set; } = new List<ParameterData>();
    }

    /// <summary>Root of Data/catalog.xml.</summary>
    [XmlRoot("StandInCatalog")]
    public class CatalogFile
    {
        [XmlElement("Item")]
        public List<CatalogItemRecord> Items { get; set; } = new List<CatalogItemRecord>();
    }

    public class CatalogItemRecord
    {
        [XmlAttribute] public string ItemNumber { get; set; }
        /// <summary>Inventory (warehouse) number; the item number when left out.</summary>
        [XmlAttribute] public string InventoryItemNumber { get; set; }
        [XmlAttribute] public string SourceCode { get; set; }
        public string Description { get; set; }
        /// <summary>Price in points, written with a dot as decimal separator.</summary>
        public decimal Price { get; set; }
        public int AvailableQuantity { get; set; }
        /// <summary>yyyy-MM-dd; only for items that are back-ordered.</summary>
        public string BackorderReleaseDate { get; set; }

        [XmlArray("Images"), XmlArrayItem("Image")]
        public List<ImageRecord> Images { get; set; } = new List<ImageRecord>();

        [XmlIgnore]
        public string EffectiveInventoryItemNumber =>
            string.IsNullOrEmpty(InventoryItemNumber) ? ItemNumber : InventoryItemNumber;
    }

    public class ImageRecord
    {
        /// <summary>Wishlist_Small, Wishlist_Med, Wishlist_Large or DeepLink.</summary>
        [XmlAttribute] public string Type { get; set; }
        [XmlText] public string Name { get; set; }
    }

    internal static class StandInDataFiles
    {
        public const string ParticipantsFileName = "participants.xml";
        public const string CatalogFileName = "catalog.xml";

        public static T Load<T>(string dataFolder, string fileName)
        {
            string path = Path.Combine(dataFolder, fileName);
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("The 1FS stand-in's data file is missing: " + path, path);
            }
            var serializer = new XmlSerializer(typeof(T));
            using (var stream = File.OpenRead(path))
            {
                return (T)serializer.Deserialize(stream);
            }
        }
    }
}
