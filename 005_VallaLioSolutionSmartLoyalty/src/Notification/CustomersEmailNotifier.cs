/*
 * Builds transactional and marketing e-mails for loyalty customers and sends them through one
 * shared mail sender. Most methods read an HTML template from the caller's template folder. Many
 * also read Header.html and Footer.html and splice them in. They then replace literal placeholder
 * strings with customer data and prefix relative image sources with a public content URL. Every
 * method hands the finished MessageDto to EmailNotifier through SendEmailHtml or
 * SendEmailPlainText. Both of those pass the same lazily created MailSender, which is built from
 * Settings on first use.
 */
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Seed.Comm;
using VallaLio.Seed.Cryptography;
using VallaLio.Solution.SmartLoyalty.Auth;
using VallaLio.Solution.SmartLoyalty.Extend.Notification;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace VallaLio.Solution.SmartLoyalty.Notification
{
    public static class CustomersEmailNotifier
    {
        /// <summary>
        /// Cached sender shared by every method in the class. It stays null until the MailSender
        /// getter first runs.
        /// </summary>
        private static IMailSender sender;
        /// <summary>
        /// Fallback text assigned to PlainBody on every HTML message built here, and also on the
        /// plain-text promotion message.
        /// </summary>
        private const string visualizationErrorMessage = "El correo no se visualiza correctamente porque su visualizador no soporta mensajes en formato HTML.\n";
        /// <summary>
        /// Creates the sender from the Settings SMTP values the first time any mail is sent. Every
        /// later call returns that same instance, so SMTP settings are read only once per process.
        /// </summary>
        private static IMailSender MailSender
        {
            get
            {
                if (sender == null)
                    sender = new MailSender(Settings.DefaultEmailTo, Settings.DefaultEmailFrom, Settings.SmtpServerHost, Settings.SmtpMailPort, Settings.SmtpEnableSsl, Settings.SmtpUser, Settings.SmtpPassword);
                return sender;
            }
        }

        /// <summary>
        /// HTML messages go through EmailNotifier with the shared sender. The wrapper exists so
        /// callers never touch the sender directly.
        /// </summary>
        private static void SendEmailHtml(MessageDto message)
        {
            EmailNotifier.SendEmailHtml(message, MailSender);
        }

        /// <summary>
        /// Plain-text counterpart of SendEmailHtml. Only AccountConfirmed and
        /// PromotionEmailNotification use it.
        /// </summary>
        private static void SendEmailPlainText(MessageDto message)
        {
            EmailNotifier.SendEmailPlainText(message, MailSender);
        }

        public static void RecoverPassword(UserDto user, string url, string filePath, string contentHttpPath, string infoEmailFrom)
        {
            // The token is generated from the user with the literal 2. The same string is used
            // twice: once in the link and once on its own through the User.Token placeholder.
            string recoveryToken = ValidityToken.CreateRecoveryToken(user, 2);
            url = url + "/Account/PasswordConfirm?t=" + recoveryToken + "&user=" + user.Id;

            // Templates are located as filePath + "\" + file name. For example, filePath "C:\Tpl"
            // opens "C:\Tpl\recover-password.htm". If any of the three files is missing, the
            // constructor throws and nothing is sent.
            StreamReader sr = new StreamReader(filePath + "\\recover-password.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            // Each file is read whole into a StringBuilder so the Replace calls below can edit the
            // body in place.
            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            // Header and footer are spliced in before the other replacements. Any User.*
            // placeholders or image tags inside them are then processed by the same later Replace
            // calls; reversing the order would leave those unreplaced.
            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            // StringBuilder.Replace swaps every case-sensitive occurrence of the literal text. The
            // first name is HTML-encoded because it lands inside markup: "Ana & Luis" becomes "Ana
            // &amp; Luis". The URL and token are inserted as they are.
            mailBody.Replace("User.FirstName", WebUtility.HtmlEncode(user.FirstName));
            mailBody.Replace("User.RecoverPassword", url);
            mailBody.Replace("User.Token", recoveryToken);
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            // HTML-capable clients show Body; PlainBody is only what clients without HTML support
            // display.
            MessageDto email = new MessageDto()
            {
                Subject = "Puntos Aurora: Cambio de contraseña",
                Body = mailBody.ToString(),
                To = new string[] { user.Email },
                From = infoEmailFrom,
                PlainBody = visualizationErrorMessage
            };
            SendEmailHtml(email);
        }

        /// <summary>
        /// Confirms a completed password change using the same template flow as RecoverPassword,
        /// but without a token. Note the argument order: filePath and contentHttpPath come before
        /// url here.
        /// </summary>
        public static void ChangePassword(UserDto user, string filePath, string contentHttpPath, string url, string infoEmailFrom)
        {
            StreamReader sr = new StreamReader(filePath + "\\recover-password-success.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            mailBody.Replace("User.FirstName", WebUtility.HtmlEncode(user.FirstName));
            mailBody.Replace("img src='", "img src='" + contentHttpPath);
            // SiteUrl is replaced last, after the image prefixing. The raw url is inserted only
            // where the template contains the bare text SiteUrl.
            mailBody.Replace("SiteUrl", url);

            MessageDto email = new MessageDto()
            {
                Subject = "Puntos Aurora: Cambio de contraseña exitoso",
                Body = mailBody.ToString(),
                To = new string[] { user.Email },
                From = infoEmailFrom,
                PlainBody = visualizationErrorMessage
            };
            SendEmailHtml(email);
        }

        /// <summary>
        /// Unlike RecoverPassword, this method generates no token. The recovery code and the
        /// finished link both come from the caller and are inserted unchanged.
        /// </summary>
        public static void RecoverAccount(string email, string firstName, string url, string recoveryCode, String filePath, String contentHttpPath, string infoEmailFrom)
        {
            StreamReader sr = new StreamReader(filePath + "\\recover-account.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            // The name is encoded for HTML. The link and the recovery code are not, so the caller
            // must supply them ready for markup.
            mailBody.Replace("User.FirstName", WebUtility.HtmlEncode(firstName));
            mailBody.Replace("User.RecoverAccount", url);
            mailBody.Replace("User.RecoveryCode", recoveryCode);
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto message = new MessageDto()
            {
                Subject = "Puntos Aurora: Solicitud de cambio de correo",
                Body = mailBody.ToString(),
                To = new string[] { email },
                From = infoEmailFrom,
                PlainBody = visualizationErrorMessage
            };
            SendEmailHtml(message);
        }

        /// <summary>
        /// Every customer value comes from the dictionary. It must hold the keys UidCode, UidSerie,
        /// FirstName, LastName, Email and contentHttpPath. A missing key makes the indexer throw
        /// KeyNotFoundException before anything is sent.
        /// </summary>
        public static void WebCentrix(string to, string filePath, string application, Dictionary<string, string> customerInfo)
        {
            StreamReader sr = new StreamReader(filePath + "\\webCentrix-notification.html", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            // All five customer values are HTML-encoded before substitution. The image prefix on
            // the line below also comes from the dictionary rather than a parameter.
            mailBody.Replace("User.UidCode", WebUtility.HtmlEncode(customerInfo["UidCode"]));
            mailBody.Replace("User.UidSerie", WebUtility.HtmlEncode(customerInfo["UidSerie"]));
            mailBody.Replace("User.FirstName", WebUtility.HtmlEncode(customerInfo["FirstName"]));
            mailBody.Replace("User.LastName", WebUtility.HtmlEncode(customerInfo["LastName"]));
            mailBody.Replace("User.Email", WebUtility.HtmlEncode(customerInfo["Email"]));
            mailBody.Replace("img src='", "img src='" + customerInfo["contentHttpPath"]);

            // A null application gives an empty subject. The sender address comes from
            // Settings.InfoEmailFrom, not from a caller argument.
            MessageDto message = new MessageDto()
            {
                Subject = application != null ? application : "",
                Body = mailBody.ToString(),
                To = new string[] { to },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };
            SendEmailHtml(message);
        }

        /// <summary>
        /// The validation link carries the token, the user id and the URL-encoded e-mail
        /// address, so an address containing '+' or '&amp;' keeps its value in the query.
        /// </summary>
        public static void ValidateEmailAddress(UserDto user, string url, string filePath, string contentHttpPath, string infoEmailFrom )
        {
            // The token is derived from the user's e-mail, user name and the literal 2. It must
            // match what the validation endpoint checks for the same user.
            string validityToken = ValidityToken.CreateToken(user.Email, user.UserName, 2);
            url = url + "/Account/ValidateEmailAddress?t=" + validityToken + "&user=" + user.Id + "&email=" + WebUtility.UrlEncode(user.Email);

            StreamReader sr = new StreamReader(filePath + "\\validate-email.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            // This template uses Customer.* placeholder names, whereas the password and account
            // templates use User.*. A template must use the prefix its method replaces.
            mailBody.Replace("Customer.FirstName", WebUtility.HtmlEncode(user.FirstName));
            mailBody.Replace("Customer.ValidateEmailPath", url);
            mailBody.Replace("Customer.Token", validityToken);
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto message = new MessageDto()
            {
                Subject = "Puntos Aurora: Validá tu Casilla de Email",
                Body = mailBody.ToString(),
                To = new string[] { user.Email },
                From = infoEmailFrom,
                PlainBody = visualizationErrorMessage
            };
            SendEmailHtml(message);
        }

        /// <summary>
        /// The link identifies both the user and the customer. It is built only after the template
        /// files have been read.
        /// </summary>
        public static void CancelCustomerUnsubscriptionEmail(UserDto user, string url, string vigencyDays, Guid customerId, string filePath, string contentHttpPath, string infoEmailFrom)
        {
            StreamReader sr = new StreamReader(filePath + "\\cancel-customer-unsubscription.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            url = url + "/Account/CancelCustomerUnsubscription?&user=" + user.Id + "&customerId=" + customerId;

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            mailBody.Replace("Customer.FirstName", WebUtility.HtmlEncode(user.FirstName));
            mailBody.Replace("Customer.CancelUnsubscriptionPath", url);
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto message = new MessageDto()
            {
                Subject = "Puntos Aurora: Solicitud de baja confirmada",
                Body = mailBody.ToString(),
                To = new string[] { user.Email },
                From = infoEmailFrom,
                PlainBody = visualizationErrorMessage
            };
            SendEmailHtml(message);
        }

        /// <summary>
        /// Only the header, footer and image paths are substituted, so the pickup-card template is
        /// sent otherwise as written. The sender address comes from Settings.
        /// </summary>
        public static void NewCustomerPendingAffiliateCreated(string fullName, string email, string filePath, string contentHttpPath)
        {
            StreamReader sr = new StreamReader(filePath + "\\pickup-card.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto message = new MessageDto()
            {
                Subject = "Puntos Aurora: Buscá tu tarjeta",
                Body = mailBody.ToString(),
                To = new string[] { email },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(message);
        }

        /// <summary>
        /// The club URL fills two placeholders: once as given and once without its scheme. The
        /// sender address is the caller's infoEmailFrom.
        /// </summary>
        public static void CustomerWelcome(string customerEmail, string customerFirstName, string filePath, string contentHttpPath, string urlOfClub, string infoEmailFrom)
        {
            StreamReader sr = new StreamReader(filePath + "\\welcome.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            mailBody.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            mailBody.Replace("img src='", "img src='" + contentHttpPath);
            mailBody.Replace("{UrlOfClub}", urlOfClub);
            mailBody.Replace("{UrlOfClubWithoutProtocol}", urlOfClub.Replace("https://", string.Empty));

            MessageDto message = new MessageDto()
            {
                Subject = "Bienvenido a Puntos Aurora!",
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = infoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(message);
        }

        /// <summary>
        /// Follows the CustomerWelcome flow with a different template. There is no club URL, and
        /// the sender is fixed to Settings.InfoEmailFrom.
        /// </summary>
        public static void NoFacebookWelcome(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {
            StreamReader sr         = new StreamReader(filePath + "\\welcome-facebook-warning.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody  = new StringBuilder(sr.ReadToEnd());
            StringBuilder header    = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer    = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}"         , header.ToString());
            mailBody.Replace("{Footer}"         , footer.ToString());
            mailBody.Replace("Customer.FirstName"   , WebUtility.HtmlEncode(customerFirstName));
            mailBody.Replace("img src='"        , "img src='" + contentHttpPath);

            MessageDto message = new MessageDto()
            {
                Subject = "Bienvenido a Puntos Aurora!",
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(message);
        }

        public static void AccountConfirmed(UserDto user, string url, string infoEmailFrom)
        {
            // Settings.SuccessRequireAccountConfirm is a composite format string: {0} is the full
            // name, {1} the user name and {2} the url. An index above 2 in that setting makes
            // string.Format throw FormatException.
            string body = string.Format(Settings.SuccessRequireAccountConfirm, user.GetFullName(), user.UserName, url);
            // No PlainBody is set here, because the whole body already goes out as plain text.
            MessageDto email = new MessageDto()
            {
                Subject     = "SmartLoyalty: Confirmación de datos",
                Body        = body,
                From        = infoEmailFrom,
                To          = new string[] { user.Email}
            };
            SendEmailPlainText(email);
        }

        /// <summary>
        /// Renders the marketing-event template without a header or footer. Branch address and map
        /// coordinates are fixed literal values instead of parameters. Unlike MktEventMailing, the
        /// subject is used unchanged and no {URL} replacement is made.
        /// </summary>
        public static void MktEventTestMailing(string customerEmail, string filePath, string contentHttpPath, string subject, string urlHead, string urlbody, string legal, bool uniqueDate, string validSinceDate, string validToDate, string validSpanFrom, string validSpanTo)
        {
            StreamReader sr = new StreamReader(filePath + "\\mktevent-mailing.htm", System.Text.Encoding.UTF8);
            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());

            sr.Close();

            // The legal text is inserted without HTML encoding, so any markup it contains is
            // rendered.
            mailBody.Replace("{Legal}", legal);

            mailBody.Replace("{BranchOfficeAddress}", "Calle Ejemplo\t100");
            mailBody.Replace("{BranchOfficeCity}", ", Ciudad Ejemplo");
            mailBody.Replace("{ImgHead}", urlHead);
            mailBody.Replace("{ImgBody}", urlbody);
            mailBody.Replace("{PoiLat}", "-34.0000000");
            mailBody.Replace("{PoiLgn}", "-58.0000000");

            // These are bare substring replacements, not limited to img tags. Every occurrence of
            // "mapicon.jpg" becomes contentHttpPath + "mapicon.jpg", wherever it appears.
            mailBody.Replace("mapicon.jpg", contentHttpPath + "mapicon.jpg");
            mailBody.Replace("footer.png", contentHttpPath + "footer.png");

            // A single-day event shows validToDate as the campaign day and blanks the period
            // fields. Otherwise the period reads "X - Y": the {-} token becomes " - " between
            // since X and to Y, and the day token is blanked.
            if (uniqueDate)
            {
                mailBody.Replace("{CampaignDay}", validToDate);
                mailBody.Replace("{-}", "");
                mailBody.Replace("{SinceDatePeriod}", "");
                mailBody.Replace("{ToDatePeriod}", "");
            }
            else
            {
                mailBody.Replace("{CampaignDay}", "");
                mailBody.Replace("{SinceDatePeriod}", validSinceDate);
                mailBody.Replace("{-}", " - ");
                mailBody.Replace("{ToDatePeriod}", validToDate);
            }

            // Hour placeholders are filled in both cases, after the date branch.
            mailBody.Replace("{SinceHour}", validSpanFrom);
            mailBody.Replace("{ToHour}", validSpanTo);

            MessageDto email = new MessageDto()
            {
                Subject = subject,
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.BeneficiosEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(email);
        }

        /// <summary>
        /// Production version of the event mailing. Branch data, map coordinates and an unsubscribe
        /// link come from the arguments, and the subject goes through the same date and hour
        /// substitution as the body. Mail is sent from Settings.BeneficiosEmailFrom.
        /// </summary>
        public static void MktEventMailing(string customerId, string customerEmail, string filePath, string contentHttpPath, string subject, string urlHead, string urlbody, string legal, bool uniqueDate, string validSinceDate, string validToDate, string validSpanFrom, string validSpanTo, string lat, string lgn, string adress, string adressCity, string urlClubSite)
        {
            StreamReader sr = new StreamReader(filePath + "\\mktevent-mailing.htm", System.Text.Encoding.UTF8);
            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());

            sr.Close();

            mailBody.Replace("{Legal}", legal);

            mailBody.Replace("{BranchOfficeAddress}", adress);
            // The city is prefixed with ", " so that adjacent address and city placeholders read
            // "address, city".
            mailBody.Replace("{BranchOfficeCity}", ", " + adressCity);
            // urlClubSite is concatenated directly, so it needs a trailing slash. The t value is
            // whatever Crypto.Encode returns for the customer id with these arguments.
            mailBody.Replace("{URL}", urlClubSite + "Unsubscribe/UnsubscribeConfirm?t=" + Crypto.Encode(customerId, string.Empty, 0));
            mailBody.Replace("{ImgHead}", urlHead);
            mailBody.Replace("{ImgBody}", urlbody);
            mailBody.Replace("{PoiLat}", lat);
            mailBody.Replace("{PoiLgn}", lgn);

            mailBody.Replace("mapicon.jpg", contentHttpPath + "mapicon.jpg");
            mailBody.Replace("footer.png", contentHttpPath + "footer.png");

            if (uniqueDate)
            {
                mailBody.Replace("{CampaignDay}", validToDate);
                mailBody.Replace("{-}", "");
                mailBody.Replace("{SinceDatePeriod}", "");
                mailBody.Replace("{ToDatePeriod}", "");
                // The subject may use the same date tokens as the body and is rewritten in step
                // with it. A null subject throws NullReferenceException at this point.
                subject = subject.Replace("{CampaignDay}", validToDate);
                subject = subject.Replace("{-}", "");
                subject = subject.Replace("{SinceDatePeriod}", "");
                subject = subject.Replace("{ToDatePeriod}", "");
            }
            else
            {
                mailBody.Replace("{CampaignDay}", "");
                mailBody.Replace("{SinceDatePeriod}", validSinceDate);
                mailBody.Replace("{-}", " - ");
                mailBody.Replace("{ToDatePeriod}", validToDate);
                subject = subject.Replace("{CampaignDay}", "");
                subject = subject.Replace("{SinceDatePeriod}", validSinceDate);
                subject = subject.Replace("{-}", " - ");
                subject = subject.Replace("{ToDatePeriod}", validToDate);
            }

            mailBody.Replace("{SinceHour}", validSpanFrom);
            mailBody.Replace("{ToHour}", validSpanTo);

            // Hours in the subject are replaced after the date branch, mirroring the body.
            subject = subject.Replace("{SinceHour}", validSpanFrom);
            subject = subject.Replace("{ToHour}", validSpanTo);

            MessageDto email = new MessageDto()
            {
                Subject = subject,
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.BeneficiosEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(email);
        }

        /// <summary>
        /// Sends a points statement. The template has no header or footer, and the balance table
        /// arrives already rendered as markup from the caller.
        /// </summary>
        public static void CustomerAccounts(
            string customerEmail,
            string customerPeriod,
            string customerCardNumber,
            string customerFullName,
            string tableBalance,
            string customerFinalBalance,
            string customerToDuePoints,
            String filePath,
            String contentHttpPath)
        {
            StreamReader sr = new StreamReader(filePath + "\\accounts.htm", System.Text.Encoding.UTF8);
            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());

            sr.Close();

            // Only the full name is HTML-encoded. Card number, period and point figures are
            // inserted as given.
            mailBody.Replace("Customer.CardNumber", customerCardNumber);
            mailBody.Replace("Customer.FullName", WebUtility.HtmlEncode(customerFullName));
            mailBody.Replace("Customer.Period", customerPeriod);
            mailBody.Replace("Customer.FinalBalance", customerFinalBalance);
            mailBody.Replace("Customer.ToDuePoints", customerToDuePoints);
            // The whole empty tbody element, tags included, is replaced. tableBalance must
            // therefore supply its own tbody wrapper if one is wanted. Any difference in the
            // template's quoting or spacing leaves the table empty.
            mailBody.Replace("<tbody id='balance'></tbody>", tableBalance);


            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            // The period is also appended to the subject.
            MessageDto email = new MessageDto()
            {
                Subject = "Resumen de Cuenta Puntos Aurora - Período: " + customerPeriod,
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(email);
        }

        /// <summary>
        /// Confirms a promotion subscription through the standard header, footer and name flow.
        /// Mail is sent from the Settings.BeneficiosEmailFrom address.
        /// </summary>
        public static void CustomerPromotionSubscribed(UserDto user, String filePath, String contentHttpPath)
        {
            StreamReader sr = new StreamReader(filePath + "\\promotion-subscription.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            mailBody.Replace("Customer.FirstName", WebUtility.HtmlEncode(user.FirstName));
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto email = new MessageDto()
            {
                Subject = "Puntos Aurora: Suscripción a promociones",
                Body = mailBody.ToString(),
                To = new string[] { user.Email },
                From = Settings.BeneficiosEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(email);
        }

        public static void PromotionEmailNotification(string promotionId, string promotionTitle, string promotionDetail, string promotionCombos, string customText, string userLastName, string userFirstName, string userEmail, string[] emails)
        {
            // Settings.PromotionMessage receives six arguments in this order. {0} is the id and
            // {1} the title. {2} is the detail immediately followed by the combos. {3} is the
            // custom text, {4} is "last first" (last name "L" and first name "F" give "L F") and
            // {5} is the user's e-mail.
            string body = string.Format(Settings.PromotionMessage, promotionId, promotionTitle, promotionDetail + promotionCombos, customText, userLastName + " " + userFirstName, userEmail);
            // One message is addressed to the whole emails array, so all recipients share a single
            // send.
            MessageDto email = new MessageDto()
            {
                Subject = "Contenidos exclusivos de Puntos Aurora.",
                Body = body,
                To = emails,
                From = Settings.BeneficiosEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailPlainText(email);
        }

        /// <summary>
        /// Confirms an unsubscription. urlForSubscription is inserted unencoded where the template
        /// has Customer.Subscription.
        /// </summary>
        public static void CustomerPromotionUnsubscribed(UserDto user, string urlForSubscription, String filePath, String contentHttpPath)
        {
            StreamReader sr = new StreamReader(filePath + "\\promotion-unsubscription.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            mailBody.Replace("Customer.FirstName", WebUtility.HtmlEncode(user.FirstName));
            mailBody.Replace("Customer.Subscription", urlForSubscription);
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto message = new MessageDto()
            {
                Subject = "Puntos Aurora: Desuscripción a promociones",
                Body = mailBody.ToString(),
                To = new string[] { user.Email },
                From = Settings.BeneficiosEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(message);
        }

        /// <summary>
        /// Sends the FAQ template with only the first name and image paths substituted. There is no
        /// header or footer.
        /// </summary>
        public static void CustomerFaq(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {
            StreamReader sr = new StreamReader(filePath + "\\faq.htm", System.Text.Encoding.UTF8);
            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());

            sr.Close();

            mailBody.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto email = new MessageDto()
            {
                Subject = "Puntos Aurora - Preguntas Frecuentas",
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(email);
        }

        /// <summary>
        /// Same flow as CustomerFaq, using the bylaw template.
        /// </summary>
        public static void CustomerBylaw(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {
            StreamReader sr = new StreamReader(filePath + "\\reglamento.htm", System.Text.Encoding.UTF8);
            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());

            sr.Close();

            mailBody.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto email = new MessageDto()
            {
                Subject = "Puntos Aurora - Reglamento",
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(email);
        }

        /// <summary>
        /// Same header, footer and name flow as CustomerWelcome, using a special welcome template
        /// and no club URL.
        /// </summary>
        public static void SpecialCustomerWelcome(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {
            StreamReader sr = new StreamReader(filePath + "\\welcome-special.htm", System.Text.Encoding.UTF8);
            StreamReader headerFile = new StreamReader(filePath + "\\Header.html", System.Text.Encoding.UTF8);
            StreamReader footerFile = new StreamReader(filePath + "\\Footer.html", System.Text.Encoding.UTF8);

            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerFile.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerFile.ReadToEnd());

            sr.Close();
            headerFile.Close();
            footerFile.Close();

            mailBody.Replace("{Header}", header.ToString());
            mailBody.Replace("{Footer}", footer.ToString());
            mailBody.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            mailBody.Replace("img src='", "img src='" + contentHttpPath);

            MessageDto message = new MessageDto()
            {
                Subject = "Bienvenido a Puntos Aurora!",
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(message);
        }

        /// <summary>
        /// The body markup comes from the caller instead of a file. Placeholders use the [[...]]
        /// form.
        /// </summary>
        public static void CustomerMailing(string customerEmail, string customerFirstName, string urlUnsusbcription, string mailingSubject, string mailingBody, string mailingImageFileName)
        {
            StringBuilder mailBody = new StringBuilder(mailingBody);

            mailBody.Replace("[[Customer.FirstName]]", WebUtility.HtmlEncode(customerFirstName));
            mailBody.Replace("[[Customer.UrlUnsubscription]]", urlUnsusbcription);
            // Every "img src=" is followed by the quoted file name. "<img src=>" becomes "<img
            // src='banner.png'>", so all images in the body share that one file name.
            // contentHttpPath is not applied here.
            mailBody.Replace("img src=", "img src='" + mailingImageFileName + "'");

            MessageDto message = new MessageDto()
            {
                Subject = mailingSubject,
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(message);
        }

        /// <summary>
        /// Mirrors CustomerMailing so a mailing can be previewed at a test address. The same
        /// [[...]] placeholders and image rewrite are used.
        /// </summary>
        public static void TestMailing(string testingEmail, string testingFirstName, string testingUrlUnsusbcription, string testingSubject, string testingBody, string testingImageFileName)
        {
            StringBuilder mailBody = new StringBuilder(testingBody);

            mailBody.Replace("[[Customer.FirstName]]", WebUtility.HtmlEncode(testingFirstName));
            mailBody.Replace("[[Customer.UrlUnsubscription]]", testingUrlUnsusbcription);
            mailBody.Replace("img src=", "img src='" + testingImageFileName + "'");

            MessageDto message = new MessageDto()
            {
                Subject = testingSubject,
                Body = mailBody.ToString(),
                To = new string[] { testingEmail },
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(message);
        }

        /// <summary>
        /// urlbody is opened by StreamReader as a file path, and its contents are sent unchanged.
        /// No placeholder or image substitution is applied.
        /// </summary>
        public static void MktCampaingMailTest(string customerEmail, string subject , string urlbody)
        {
            StreamReader sr = new StreamReader(urlbody, System.Text.Encoding.UTF8);
            StringBuilder mailBody = new StringBuilder(sr.ReadToEnd());

            sr.Close();

            MessageDto email = new MessageDto()
            {
                Subject = subject,
                Body = mailBody.ToString(),
                To = new string[] { customerEmail },
                From = Settings.InfoEmailFrom,
                PlainBody = visualizationErrorMessage
            };

            SendEmailHtml(email);
        }
    }
}
