// Stand-in for the host framework's points-bank entities (namespace
// Obvifen.MMS.Entities.PointsBank): only the types and members the OneFSServices adapter uses.
// Not the real framework.
using Obvifen.MMS.Entities.Core;
using Obvifen.MMS.Entities.Participant;

namespace Obvifen.MMS.Entities.PointsBank
{
    public class ParticipantIdentity
    {
        public string participantToken { get; set; }
        public string accountIdentifier { get; set; }
    }

    public class ParticipantPointBalance
    {
        public float? pointConversionRate { get; set; }
        public string pointBalance { get; set; }
    }

    public class ParticipantConfigurations
    {
        public bool? accountSuspended { get; set; }
        public bool? anonymousParticipant { get; set; }
    }

    public class Participant
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public ParticipantConfigurations participantConfigurations { get; set; }
        public IndividualInformation contactInformation { get; set; }
        public ParticipantPointBalance pointBalance { get; set; }
    }

    public class AccountInfoSearchResult
    {
        public ServiceStatus status { get; set; }
        public Participant participant { get; set; }
    }

    public class DemographicsSearchResult
    {
        public ServiceStatus status { get; set; }
        public Participant participant { get; set; }
    }

    public class PointBalanceSearchResult
    {
        public ServiceStatus status { get; set; }
        public Participant participant { get; set; }
    }

    public class CancelPointsSearchOptions
    {
    }

    public class CancelPointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class IssuePointsSearchOptions
    {
    }

    public class IssuePointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class RedeemPointsSearchOptions
    {
    }

    public class RedeemPointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ReturnPointsSearchOptions
    {
    }

    public class ReturnPointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ReversePointsSearchOptions
    {
    }

    public class ReversePointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class TransactionSearchOptions
    {
    }

    public class TransactionSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class HoldPointsSearchOptions
    {
    }

    public class HoldPointsSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class ServiceStatusCheckSearchOptions
    {
    }

    /// <summary>Result of the service status check (the name's spelling is the one the adapter uses).</summary>
    public class ServiceStausSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class AccountBalancesSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class TransactionExtendedSearchOptions
    {
    }

    public class TransactionExtendedSearchResult
    {
        public ServiceStatus status { get; set; }
    }

    public class AccountBalancesByDescriptionSearchOptions
    {
    }

    public class AccountBalancesByDescriptionSearchResult
    {
        public ServiceStatus status { get; set; }
    }
}
