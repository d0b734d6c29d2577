/*
 * Turns a MessageDto into a MailMessage and passes it to an IMailSender. Every send starts from
 * NewMessage, which sets the subject, sender and recipients. The plain-text path sets Body
 * directly. The HTML paths go through SendEmailHtmlCustom, which adds a text/plain view and a
 * text/html view. Each message and its attachment are disposed as soon as Send returns.
 */
using System;
using System.Net.Mail;
using VallaLio.Seed.Comm;
using VallaLio.Solution.SmartLoyalty.Extend.Diagnostic;

namespace VallaLio.Solution.SmartLoyalty.Extend.Notification
{
    /// <summary>
    /// Builds a MailMessage from a MessageDto and hands it to the given mail sender.
    /// SendEmailPlainText and SendEmailHtml log a failure (Logg.Error) and return;
    /// SendEmailHtmlCustom lets it reach the caller.
    /// </summary>
    public static class EmailNotifier
    {
        public static void SendEmailPlainText(MessageDto messageDto, IMailSender sender)
        {
            try
            {
                // NewMessage runs inside the try, so a malformed From or To address is logged here
                // instead of thrown.
                using (var message = NewMessage(messageDto))
                {
                    message.Body = messageDto.Body;
                    message.IsBodyHtml = false;
                    sender.Send(message);
                }
            }
            catch (Exception ex)
            {
                Logg.Error(ex);
            }
        }

        public static void SendEmailHtml(MessageDto messageDto, IMailSender sender)
        {
            try
            {
                // Any exception from building or sending is logged, and the method returns
                // normally either way.
                SendEmailHtmlCustom(messageDto, sender);
            }
            catch (Exception ex)
            {
                Logg.Error(ex);
            }
        }

        /// <summary>
        /// Sends multipart/alternative mail, the plain view before the HTML view; errors reach the caller.
        /// </summary>
        public static void SendEmailHtmlCustom(MessageDto messageDto, IMailSender sender)
        {
            using (var message = NewMessage(messageDto))
            {
                message.IsBodyHtml = true;
                // A whitespace-only PlainBody counts as missing, so the fixed notice is used in
                // its place.
                var plainBody = !string.IsNullOrWhiteSpace(messageDto.PlainBody)
                    ? messageDto.PlainBody
                    : "El contenido de este correo solo puede leerse en programas que soportan formato html.";
                // In multipart/alternative the last view is the preferred one, so plain goes first
                // and HTML last.
                message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(plainBody, null, "text/plain"));
                message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(messageDto.Body, null, "text/html"));
                if (messageDto.Attachment != null)
                {
                    // Attachment is a file path, and this constructor opens the file, so a missing
                    // file throws before Send.
                    message.Attachments.Add(new Attachment(messageDto.Attachment));
                }
                sender.Send(message);
            }
        }

        private static MailMessage NewMessage(MessageDto messageDto)
        {
            var message = new MailMessage { Subject = messageDto.Subject };
            if (messageDto.From != null)
            {
                message.From = new MailAddress(messageDto.From);
            }
            if (messageDto.To != null)
            {
                // Joins the recipients into one comma-separated string, which Add parses back into
                // separate addresses; two entries become "first,second". An empty array joins to
                // an empty string, and Add rejects that with ArgumentException.
                message.To.Add(String.Join(",", messageDto.To));
            }
            return message;
        }
    }
}
