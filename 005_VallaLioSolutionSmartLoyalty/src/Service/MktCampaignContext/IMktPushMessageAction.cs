/*
 * Declares a push action's message text, nullable selector id and action URL.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    public interface IMktPushMessageAction
    {
        string Message { get; set; }
        int? SelectorId { get; set; }
        string UrlAction { get; set; }
    }
}
