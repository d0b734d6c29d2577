// Stand-in for the maker's framework module VallaLio.Seed.Comm (not on any registry): an SMTP mail sender.
using System.Net;
using System.Net.Mail;

namespace VallaLio.Seed.Comm
{
    public interface IMailSender
    {
        void Send(MailMessage message);
    }

    /// <summary>Sends over SMTP; a message without To or From gets the defaults it was built with.</summary>
    public class MailSender : IMailSender
    {
        private readonly string defaultTo;
        private readonly string defaultFrom;
        private readonly string smtpHost;
        private readonly int smtpPort;
        private readonly bool enableSsl;
        private readonly string smtpUser;
        private readonly string smtpPassword;

        public MailSender(string defaultTo, string defaultFrom, string smtpHost, int smtpPort, bool enableSsl, string smtpUser, string smtpPassword)
        {
            this.defaultTo = defaultTo;
            this.defaultFrom = defaultFrom;
            this.smtpHost = smtpHost;
            this.smtpPort = smtpPort;
            this.enableSsl = enableSsl;
            this.smtpUser = smtpUser;
            this.smtpPassword = smtpPassword;
        }

        public void Send(MailMessage message)
        {
            if (message.To.Count == 0) message.To.Add(defaultTo);
            if (message.From == null) message.From = new MailAddress(defaultFrom);
            using (var client = new SmtpClient(smtpHost, smtpPort) { EnableSsl = enableSsl })
            {
                if (!string.IsNullOrEmpty(smtpUser))
                    client.Credentials = new NetworkCredential(smtpUser, smtpPassword);
                client.Send(message);
            }
        }
    }
}
