/*
 * Declares the settable content of a mail action: selector, image path, subject, body, legal text
 * and a MailBySmartLoyalty flag.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    public interface IMktSendMailAction
    {
        int? SelectorId { get; set; }

        string ImgPath { get; set; }

        string Subject { get; set; }

        string Body { get; set; }

        string Legal { get; set; }

        bool MailBySmartLoyalty { get; set; }
    }
}
