/*
 * Declares operations that build SQL strings for alert actions and their filters and send web
 * notifications for each subscription.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    public interface IMktAlertMessageActionSpecService
    {
        string ComposeAlertMessageSqlNotification(int actionId, int? mktEventSubscriptionId = null);

        string ComposeFilterSql(int alertId);

        void DoWebNotificationSender(int actionId, int mktEventSubscriptionId);
    }
}
