/*
 * Declares one operation that sends event mailing for an action and an event subscription.
 */
using VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public interface IMktSendMailActionSpecService
    {
        void DoMailingEventSender(int actionId, int mktEventSubscriptionId);
    }
}
