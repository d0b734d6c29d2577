/*
 * A notification template with its own int Id instead of an EntityDto base, plus a title, template
 * text and a link URL.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.MktNotificationContext
{
    public class MktNotificationTemplateDto
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string Template { get; set; }

        public string LinkUrl { get; set; }
    }
}
