/*
 * Declares campaign mail operations that take the campaign and mail-spec services as parameters
 * rather than holding them, so callers must pass working instances on each call.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    public interface IMktCampaingActionSendMail
    {
        void SendEmailToCampaing(int CampaignId, int actionId, IMktCampaignApplicationService mktCampaignApplicationServiceInstance,
            IMktMailActionSpecService mktMailActionSpecServiceInstance);
        string SendEmailTest(string mail, string pathImg, string subject, string nameCampaing, string nameGroup);

        /// <summary>
        /// When mailBySmartLoyalty is omitted, it defaults to true.
        /// </summary>
        void CreateContacts(string actionIdEmblue, string groupName, string groupId, int processNumber
            , IMktCampaignApplicationService mktCampaignApplicationServiceInstance, bool mailBySmartLoyalty = true);
        void ConfirmAction(string actionIdEmblue, string groupId, IMktCampaignApplicationService mktCampaignApplicationServiceInstance);
    }
}
