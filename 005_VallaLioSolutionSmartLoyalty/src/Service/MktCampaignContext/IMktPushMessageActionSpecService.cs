/*
 * Declares push notification operations: building campaign filter SQL over a date range, looking
 * up an action's group id, listing scheduled actions and sending for a subscription.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    public interface IMktPushMessageActionSpecService
    {
        string ComposeFilterSqlCampaigns(int pushId, int campaignId, DateTimeOffset sinceDate, DateTimeOffset toDate);

        string GetGroupIdForAction(int actionId);

        IList<MktActionDto> GetScheludedMktMailActions();
        void DoPushNotificationSender(int actionId, int mktEventSubscriptionId);
    }
}
