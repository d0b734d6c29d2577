/*
 * Sends one email over SMTP from a MessageDto, either as a plain-text message or as a multipart
 * message with plain and HTML alternatives. Both paths first fill a null To or From from Settings,
 * writing the defaults back into the caller's DTO. They then join the address arrays into
 * comma-separated lists and set the SmtpClient host, port, SSL and optional credentials the same
 * way.
 */
using System;
using System.Linq;
using System.Net.Mail;

namespace VallaLio.Solution.SmartLoyalty.Infrastructure.Notification
{
    public static class EmailNotifier
    {
        /// <summary>
        /// The plain-text sender takes its body from HtmlBody. PlainBody, Resources and Attachment
        /// are not read on this path.
        /// </summary>
        internal static void SendEmailPlainText(MessageDto messageDto)
        {
            // Only a null To is replaced. An empty array is kept as it is and joins to an empty
            // recipient string.
            messageDto.To = messageDto.To ?? new[] { Settings.DefaultEmailTo };
            messageDto.From = messageDto.From ?? Settings.DefaultEmailFrom;

            MailMessage message = new MailMessage(messageDto.From, String.Join(",", messageDto.To))
            {
                Body = messageDto.HtmlBody,
                Subject = messageDto.Subject,
                IsBodyHtml = false
            };

            var smtpClient = new SmtpClient(Settings.SmtpServerHost, Settings.SmtpMailPort)
            {
                EnableSsl = Settings.SmtpEnableSsl
            };
            // Credentials are attached only when a non-blank user name is configured; otherwise no
            // credentials are set on the client.
            if (!string.IsNullOrWhiteSpace(Settings.SmtpUser))
            {
                smtpClient.Credentials = new System.Net.NetworkCredential(Settings.SmtpUser, Settings.SmtpPassword);
            }

            if (messageDto.Cc != null)
            {
                message.CC.Add(String.Join(",", messageDto.Cc));
            }
            if (messageDto.Bcc != null)
            {
                message.Bcc.Add(String.Join(",", messageDto.Bcc));
            }

            smtpClient.Send(message);
        }

        internal static void SendEmailHtml(MessageDto messageDto)
        {
            messageDto.To = messageDto.To ?? new[] { Settings.DefaultEmailTo };
            messageDto.From = messageDto.From ?? Settings.DefaultEmailFrom;

            MailMessage message = new MailMessage(messageDto.From, String.Join(",", messageDto.To))
            {
                Subject = messageDto.Subject,
                IsBodyHtml = true
            };

            var smtpClient = new SmtpClient(Settings.SmtpServerHost, Settings.SmtpMailPort)
            {
                EnableSsl = Settings.SmtpEnableSsl
            };
            if (!string.IsNullOrWhiteSpace(Settings.SmtpUser))
            {
                smtpClient.Credentials = new System.Net.NetworkCredential(Settings.SmtpUser, Settings.SmtpPassword);
            }

            // A blank PlainBody falls back to a fixed notice saying the mail needs an HTML-capable
            // reader.
            var plainBody = !string.IsNullOrWhiteSpace(messageDto.PlainBody)
                    ? messageDto.PlainBody
                    : "El contenido de este correo solo puede leerse en programas que soportan formato html.";

            AlternateView htmlView = AlternateView.CreateAlternateViewFromString(messageDto.HtmlBody, null, "text/html");

            // adds resources to enable proper preview when using yahoo mail and outlook.com 
            if (messageDto.Resources != null)
            {
                foreach (LinkedResource resource in messageDto.Resources)
                {
                    htmlView.LinkedResources.Add(resource);
                }
            }

            if (messageDto.Cc != null)
            {
                message.CC.Add(String.Join(",", messageDto.Cc));
            }
            if (messageDto.Bcc != null)
            {
                message.Bcc.Add(String.Join(",", messageDto.Bcc));
            }
            if (messageDto.Attachment != null)
            {
                message.Attachments.Add(new Attachment(messageDto.Attachment));
            }

            // Plain text is added before HTML because in multipart/alternative the last part is
            // the preferred one. Capable clients show the HTML view and others fall back to the
            // text part.
            message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(plainBody, null, "text/plain"));
            message.AlternateViews.Add(htmlView);

            try
            {
                smtpClient.Send(message);
            }
            finally
            {
                // Disposing the message also releases the attachment's file stream and the
                // alternate views, even when Send throws.
                message.Dispose();
            }
        }
    }
}
