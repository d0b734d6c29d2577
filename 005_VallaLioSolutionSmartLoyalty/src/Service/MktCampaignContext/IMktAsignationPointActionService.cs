/*
 * Declares one operation that runs a point-assignation action for a campaign.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    public interface IMktAsignationPointActionService
    {
        void DoPointAssignationAction(int mktCampaignId, int actionId);
    }
}
