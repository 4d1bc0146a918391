// Stand-in for the host framework (namespace MarsFramework.Interfaces): the operations the
// OneFSServices adapter classes expose. Not the real framework.
using MarsFramework.Entities;
using Obvifen.MMS.Entities.Catalog;
using Obvifen.MMS.Entities.Order;
using Obvifen.MMS.Entities.Participant;
using Obvifen.MMS.Entities.PointsBank;

namespace MarsFramework.Interfaces
{
    public interface IParticipantImpl
    {
        ConfigureParticipantSearchResult ConfigureParticipant(ImplementationDataObject data);
        ParticipantConfigurationSearchResult ParticipantConfiguration(ImplementationDataObject data);
        ParticipantDemographicsSearchResult ParticipantDemographics(ImplementationDataObject data);
        ParticipantTokenSearchResult ParticipantToken(ImplementationDataObject data);
        ParticipantConfigurationVerboseSearchResult ParticipantConfigurationVerbose(ImplementationDataObject data);
        ParticipantItemsSearchResult ParticipantItems(ImplementationDataObject data);
        EncryptToMiniTokenSearchResult EncryptToMiniToken(ImplementationDataObject data);
        DecryptFromMiniTokenSearchResult DecryptFromMiniToken(ImplementationDataObject data);
        DecryptMiniTokenToPaxTokenSearchResult DecryptMiniTokenToPaxToken(ImplementationDataObject data);
        EncryptToRedirectTokenSearchResult EncryptToRedirectToken(ImplementationDataObject data);
        ParticipantEligibilitySearchResult ParticipantEligibility(ImplementationDataObject data);
    }

    public interface IOrderImpl
    {
        SubmitOrdersSearchResult SubmitOrders(ImplementationDataObject data);
        UpdateOrdersSearchResult UpdateOrders(ImplementationDataObject data);
        CancelOrdersSearchResult CancelOrders(ImplementationDataObject data);
        UpdatePendingFraudOrderSearchResult UpdatePendingFraudOrder(ImplementationDataObject data);
        OrderLinePricingSearchResult OrderLinePricing(ImplementationDataObject data);
        OrderStatusSearchResult OrderStatus(ImplementationDataObject data);
        OrderStatusExtendedSearchResult OrderStatusExtended(ImplementationDataObject data);
    }

    public interface ICatalogImpl
    {
        CatalogSourceItemSearchResult GetItemsBySourceCode(ImplementationDataObject data);
        ItemInventoryStatusSearchResult GetItemInventoryStatuses(ImplementationDataObject data);
    }

    public interface IPointsBankImpl
    {
        AccountInfoSearchResult AccountInfo(ImplementationDataObject data);
        CancelPointsSearchResult CancelPoints(ImplementationDataObject data);
        DemographicsSearchResult Demographics(ImplementationDataObject data);
        IssuePointsSearchResult IssuePoints(ImplementationDataObject data);
        PointBalanceSearchResult PointBalance(ImplementationDataObject data);
        RedeemPointsSearchResult RedeemPoints(ImplementationDataObject data);
        ReturnPointsSearchResult ReturnPoints(ImplementationDataObject data);
        ReversePointsSearchResult ReversePoints(ImplementationDataObject data);
        TransactionSearchResult TransactionHistory(ImplementationDataObject data);
        HoldPointsSearchResult HoldPoints(ImplementationDataObject data);
        ServiceStausSearchResult ServiceStatusCheck(ImplementationDataObject data);
        AccountBalancesSearchResult AccountBalances(ImplementationDataObject data);
        TransactionExtendedSearchResult TransactionHistoryExtended(ImplementationDataObject data);
        AccountBalancesByDescriptionSearchResult AccountBalancesByDescription(ImplementationDataObject data);
    }
}
