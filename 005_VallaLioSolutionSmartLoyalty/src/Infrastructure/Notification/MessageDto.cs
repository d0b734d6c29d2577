/*
 * Property bag that CustomersEmailNotifier fills and passes to EmailNotifier; that class sets
 * subject, bodies, sender and To, and leaves Cc, Bcc, Resources and Attachment unset.
 */
using System.Collections.Generic;
using System.Net.Mail;

namespace VallaLio.Solution.SmartLoyalty.Infrastructure.Notification
{
    class MessageDto
    {
        public string Subject { get; set; }

        public string HtmlBody { get; set; }

        public string From { get; set; }

        public string[] To { get; set; }

        public string[] Cc { get; set; }

        public string[] Bcc { get; set; }

        public IEnumerable<LinkedResource> Resources { get; set; }

        public string PlainBody { get; set; }

        public string Attachment { get; set; }
    }
}
