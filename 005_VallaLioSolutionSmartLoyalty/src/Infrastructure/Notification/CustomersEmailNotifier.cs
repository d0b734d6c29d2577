/*
 * Builds and sends the loyalty club's customer emails. Most public methods load an HTML template
 * from the folder passed as filePath; the rest take their body from the caller or from a Settings
 * format string. Each then swaps literal placeholder text for per-customer values and hands a
 * MessageDto to EmailNotifier. The methods share no state apart from the plain-text fallback
 * constant, so they can be called in any order, and each call makes a single EmailNotifier call.
 * Links that carry tokens are built here from a caller-supplied base URL plus a ValidityToken
 * value, and image sources in templates are made absolute with contentHttpPath.
 */
using System;
using System.IO;
using VallaLio.Business.Membership.Service.BaseDto;
using System.Net;
using System.Net.Mail;

namespace VallaLio.Solution.SmartLoyalty.Infrastructure.Notification
{
    /// <summary>
    /// Stateless static helper whose methods all run synchronously. Exceptions from reading a
    /// template or formatting a body are raised before EmailNotifier is called, so no message goes
    /// out in that case.
    /// </summary>
    public static class CustomersEmailNotifier
    {

        #region Properties

        /// <summary>
        /// Assigned to PlainBody by the methods that set one, as the alternative part for mail
        /// clients that cannot render HTML. It is a fixed notice, not a text version of the
        /// content.
        /// </summary>
        private const string visualizationErrorMessage = "El correo no se visualiza correctamente porque su visualizador no soporta mensajes en formato HTML.\n";

        #endregion



        #region Users

        /// <summary>
        /// Emails a password-reset link whose token comes from ValidityToken.CreateRecoveryToken.
        /// The same token is embedded in the link and also inserted on its own where the template
        /// has User.Token.
        /// </summary>
        public static void RecoverPassword(UserDto user, string url, string filePath, string contentHttpPath)
        {

            //Crear token válido hasta 2 días desde envío
            string token = ValidityToken.CreateRecoveryToken(user, 2);

            // Example: url "B", token "T" and user.Id 42 give
            // "B/Account/PasswordConfirm?t=T&user=42". The path is appended directly, so url is
            // expected without a trailing slash.
            url = url + "/Account/PasswordConfirm?t=" + token + "&user=" + user.Id;

            string body = string.Empty;

            // The template name is appended after a backslash, so filePath is a folder path
            // without a trailing separator. If the file is missing, the StreamReader constructor
            // throws FileNotFoundException and nothing is sent.
            StreamReader reader = new StreamReader((filePath + "\\recover-password.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            // The whole template is buffered before Close, so the file is released before any
            // substitution or sending.
            reader.Close();

            // Placeholders are plain substrings rather than delimited tokens, so every occurrence
            // of the literal text is replaced. The first name is HTML-encoded so characters such
            // as < or ' in user input render as text instead of markup.
            stringBuilder.Replace("User.FirstName", WebUtility.HtmlEncode(user.FirstName));
            stringBuilder.Replace("User.RecoverPassword", url);
            stringBuilder.Replace("User.Token", token);
            // Done after the value substitutions. With contentHttpPath "P/", img src='logo.png'
            // becomes img src='P/logo.png'. Double-quoted src attributes are not matched, and the
            // prefix is joined without a separator, so contentHttpPath has to bring its own
            // trailing slash.
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex: Cambio de contraseña";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { user.Email };
            // Account-related mails use the Settings.InfoEmailFrom sender, while promotion and
            // marketing-event mails use Settings.BeneficiosEmailFrom.
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            // Called only once the body is complete; anything SendEmailHtml raises propagates to
            // the caller.
            EmailNotifier.SendEmailHtml(messageDto);

        }

        /// <summary>
        /// Confirmación de cambio de contraseña exitoso
        /// </summary>
        public static void ChangePassword(UserDto user, string filePath, string contentHttpPath)
        {

            string body = string.Empty;

            // Same load, substitute and send sequence as RecoverPassword, but with no token or
            // link: only the first name and the image sources change.
            StreamReader reader = new StreamReader((filePath + "\\recover-password-success.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("User.FirstName", WebUtility.HtmlEncode(user.FirstName));
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex: Cambio de contraseña exitoso";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { user.Email };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        }

        /// <summary>
        /// Recuperación de cuenta
        /// </summary>
        public static void RecoverAccount(string email, string firstName, string url, string recoveryCode, string filePath, string contentHttpPath)
        {

            string body = string.Empty;

            // The link and recoveryCode arrive ready-made from the caller and are inserted
            // verbatim; only firstName is encoded. The recipient is the email argument rather than
            // a UserDto.
            StreamReader reader = new StreamReader((filePath + "\\recover-account.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("User.FirstName", WebUtility.HtmlEncode(firstName));
            stringBuilder.Replace("User.RecoverAccount", url);
            stringBuilder.Replace("User.RecoveryCode", recoveryCode);
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex: Recuperación de Cuenta";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { email };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        }


        /// <summary>
        /// Validación de email creación usuario (registración)
        /// </summary>
        public static void ValidateEmailAddress(UserDto user, string url, string filePath, string contentHttpPath)
        {
            //Crear token válido hasta 2 días desde envío
            string token = ValidityToken.CreateToken(user.Email, user.UserName, 2);

            // user.Email is URL-encoded, so an address containing '+' or '&' keeps its value in the
            // query string.
            url = url + "/Account/ValidateEmailAddress?t=" + token + "&user=" + user.Id + "&email=" + WebUtility.UrlEncode(user.Email);

            string body = string.Empty;

            // This template uses Customer.* placeholder names instead of User.*. A placeholder the
            // code does not replace stays in the sent mail as literal text.
            StreamReader reader = new StreamReader((filePath + "\\validate-email.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(user.FirstName));
            stringBuilder.Replace("Customer.ValidateEmailPath", url);
            // The token from ValidityToken.CreateToken, built from the email and user name,
            // appears both inside the link and as standalone text.
            stringBuilder.Replace("Customer.Token", token);
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex: Validá tu Casilla de Email";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { user.Email };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);
        }

        #endregion

        #region Solicitudes Pendientes

        /// <summary>
        /// Cancelation of customer's unsusbcription email
        /// </summary>
        public static void CancelCustomerUnsubscriptionEmail(UserDto user, string url, string vigencyDays, Guid customerId, string filePath, string contentHttpPath)
        {
            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\cancel-customer-unsubscription.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            // Example: user.Id 42 and a customerId Guid yield a link ending in
            // "&user=42&customerId=" followed by the Guid's default hyphenated 36-character form.
            url = url + "/Account/CancelCustomerUnsubscription?&user=" + user.Id + "&customerId=" + customerId;

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(user.FirstName));
            stringBuilder.Replace("Customer.CancelUnsubscriptionPath", url);
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();

            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex: Solicitud de baja confirmada";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { user.Email };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);       
        }

        /// <summary>
        /// Notificación de pick-up de afiliados el cual está pendiente
        /// </summary>
        public static void NewCustomerPendingAffiliateCreated(string fullName, string email, string filePath, string contentHttpPath)
        {
            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\pickup-card.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            // The pick-up template gets no personal placeholders. Only image sources are
            // rewritten, so every recipient receives the same body.
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex: Buscá tu tarjeta";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { email };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);
        }
        
        #endregion

        #region Customers

        /// <summary>
        /// CustomerWelcome, NoFacebookWelcome and SpecialCustomerWelcome share the subject and
        /// every step, and differ only in which template file they load.
        /// </summary>
        public static void CustomerWelcome(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {

            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\welcome.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Bienvenido a Club Briredex!";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        }

        /// <summary>
        /// Welcome email for those who registered without facebook
        /// </summary>
        public static void NoFacebookWelcome(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {

            string body = string.Empty;

            // Only this file name distinguishes it from CustomerWelcome.
            StreamReader reader = new StreamReader((filePath + "\\welcome-facebook-warning.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Bienvenido a Club Briredex!";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        }

        /// <summary>
        /// Los datos de la cuenta han sido confirmados
        /// </summary>
        public static void AccountConfirmed(UserDto user, string url)
        {

            // No template file is used here. Settings.SuccessRequireAccountConfirm is a composite
            // format string filled with {0} full name, {1} user name and {2} url. A format item
            // above {2} makes String.Format throw FormatException before anything is sent.
            string body = String.Format(Settings.SuccessRequireAccountConfirm, user.GetFullName(), user.UserName, url);

            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "SmartLoyalty: Confirmación de datos";
            messageDto.HtmlBody = body;
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.To = new string[] { user.Email };

            // Sent through SendEmailPlainText, with no PlainBody assigned, unlike the
            // template-based methods.
            EmailNotifier.SendEmailPlainText(messageDto);

        }

        
        #endregion

        #region Marketing Events

        /// <summary>
        /// Preview of a marketing-event mail using the same template and date/hour logic as
        /// MktEventMailing. Here the branch address, city, map coordinates and image locations are
        /// fixed values instead of parameters, and the subject is used as given with no placeholder
        /// substitution.
        /// </summary>
        public static void MktEventTestMailing(string customerEmail, string filePath, string contentHttpPath, string subject, 
            string urlHead, string urlbody, string legal, bool uniqueDate,
            string validSinceDate, string validToDate, string validSpanFrom, string validSpanTo)
        {

            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\mktevent-mailing.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();


            // Marketing templates use brace-delimited placeholders, unlike the dotted Customer.*
            // style of the account templates.
            stringBuilder.Replace("{Legal}", legal);
            stringBuilder.Replace("{BranchOfficeAddress}", "Calle Ejemplo\t100");
            stringBuilder.Replace("{BranchOfficeCity}", ", Córdoba");

            stringBuilder.Replace("{ImgHead}", urlHead);
            stringBuilder.Replace("{ImgBody}", urlbody);

            stringBuilder.Replace("{PoiLat}", "-31.4000000");
            stringBuilder.Replace("{PoiLgn}", "-64.2000000");

            // Replaces the bare file names wherever they occur in the body, not only inside src
            // attributes, with absolute image URLs.
            stringBuilder.Replace("mapicon.jpg", "https://sl-website-test.example/Public/MktEvent/mapicon.jpg");
            stringBuilder.Replace("footer.png", "https://sl-website-test.example/Public/MktEvent/footer.png");

            // uniqueDate chooses between a single-day layout and a period layout held in the same
            // template. When true, {CampaignDay} shows validToDate and validSinceDate is ignored.
            // When false, the period reads since, " - ", to. Example: since "A" and to "B" give "A
            // - B" when false and just "B" when true.
            if (uniqueDate)
            {
                stringBuilder.Replace("{CampaignDay}", validToDate);
                stringBuilder.Replace("{-}", "");
                stringBuilder.Replace("{SinceDatePeriod}", "");
                stringBuilder.Replace("{ToDatePeriod}", "");
            }
            else
            {
                stringBuilder.Replace("{CampaignDay}", "");
                stringBuilder.Replace("{SinceDatePeriod}", validSinceDate);
                stringBuilder.Replace("{-}", " - ");
                stringBuilder.Replace("{ToDatePeriod}", validToDate);
            }

            // Hours are filled the same way in both layouts.
            stringBuilder.Replace("{SinceHour}", validSpanFrom);
            stringBuilder.Replace("{ToHour}", validSpanTo);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = subject;
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.BeneficiosEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);
        }

        /// <summary>
        /// Marketing-event mail for a real recipient: location, coordinates and the image base come
        /// from the caller. The same date and hour placeholders are also resolved in the subject,
        /// so a subject line can show the campaign dates.
        /// </summary>
        public static void MktEventMailing(string customerEmail, string filePath, string contentHttpPath, string subject,
            string urlHead, string urlbody, string legal, bool uniqueDate,
            string validSinceDate, string validToDate, string validSpanFrom, string validSpanTo,
            string lat, string lgn, string adress, string adressCity)
        {

            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\mktevent-mailing.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();


            stringBuilder.Replace("{Legal}", legal);
            stringBuilder.Replace("{BranchOfficeAddress}", adress);
            // The comma and space are added here, so adressCity is just the city name; an empty
            // city still leaves ", " after the address.
            stringBuilder.Replace("{BranchOfficeCity}", ", "+ adressCity);

            stringBuilder.Replace("{ImgHead}", urlHead);
            stringBuilder.Replace("{ImgBody}", urlbody);

            // Coordinates are inserted exactly as the caller's strings.
            stringBuilder.Replace("{PoiLat}", lat);
            stringBuilder.Replace("{PoiLgn}", lgn);

            // Prefixes the bare file names rather than rewriting img src, so references outside
            // src attributes change too. contentHttpPath should end with a separator so the name
            // is joined as its own path segment.
            stringBuilder.Replace("mapicon.jpg", contentHttpPath + "mapicon.jpg");
            stringBuilder.Replace("footer.png", contentHttpPath + "footer.png");

            if (uniqueDate)
            {
                stringBuilder.Replace("{CampaignDay}", validToDate);
                stringBuilder.Replace("{-}", "");
                stringBuilder.Replace("{SinceDatePeriod}", "");
                stringBuilder.Replace("{ToDatePeriod}", "");

                // string.Replace returns a new string, hence each reassignment of subject. The
                // branch applies the same choices to the subject as to the body.
                subject = subject.Replace("{CampaignDay}", validToDate);
                subject = subject.Replace("{-}", "");
                subject = subject.Replace("{SinceDatePeriod}", "");
                subject = subject.Replace("{ToDatePeriod}", "");
            }
            else
            {
                stringBuilder.Replace("{CampaignDay}", "");
                stringBuilder.Replace("{SinceDatePeriod}", validSinceDate);
                stringBuilder.Replace("{-}", " - ");
                stringBuilder.Replace("{ToDatePeriod}", validToDate);

                subject = subject.Replace("{CampaignDay}", "");
                subject = subject.Replace("{SinceDatePeriod}", validSinceDate);
                subject = subject.Replace("{-}", " - ");
                subject = subject.Replace("{ToDatePeriod}", validToDate);
            }

            stringBuilder.Replace("{SinceHour}", validSpanFrom);
            stringBuilder.Replace("{ToHour}", validSpanTo);

            // Subject placeholders not listed here, such as {Legal} or {ImgHead}, remain in the
            // subject as literal text.
            subject = subject.Replace("{SinceHour}", validSpanFrom);
            subject = subject.Replace("{ToHour}", validSpanTo);

            body = stringBuilder.ToString();

            MessageDto messageDto = new MessageDto();
            messageDto.Subject = subject;
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.BeneficiosEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);
        }

        #endregion

        #region Balances / Accounts

        /// <summary>
        /// Account statement for a period: scalar values go into Customer.* placeholders, and the
        /// balance rows arrive already rendered in tableBalance.
        /// </summary>
        public static void CustomerAccounts(string customerEmail, string customerPeriod, string customerCardNumber, 
                                            string customerFullName, string tableBalance, string customerFinalBalance,
                                            string customerToDuePoints, string filePath, string contentHttpPath)
        {

            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\accounts.htm"), System.Text.Encoding.UTF8);

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            // Only the full name is HTML-encoded; card number, period and balances are inserted as
            // given, so they arrive already formatted for display.
            stringBuilder.Replace("Customer.CardNumber", customerCardNumber);
            stringBuilder.Replace("Customer.FullName", WebUtility.HtmlEncode(customerFullName));
            stringBuilder.Replace("Customer.Period", customerPeriod);
            stringBuilder.Replace("Customer.FinalBalance", customerFinalBalance);
            stringBuilder.Replace("Customer.ToDuePoints", customerToDuePoints);
            // The empty tbody element is replaced as a whole, tags included, so tableBalance must
            // carry its own tbody wrapper if one is wanted. The match is exact, so any other
            // spelling of that element in the template leaves no table content.
            stringBuilder.Replace("<tbody id='balance'></tbody>", tableBalance);
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            // The period also goes into the subject: period "X" gives a subject ending in
            // "Período: X".
            messageDto.Subject = "Resumen de Cuenta Club Briredex - Período: " + customerPeriod;
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);
        }

        #endregion

        #region Promotions

        /// <summary>
        /// Same shape as the welcome mails, but sent from the promotions sender.
        /// </summary>
        public static void CustomerPromotionSubscribed(UserDto user, string filePath, string contentHttpPath)
        {
            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\promotion-subscription.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(user.FirstName));
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex: Suscripción a promociones";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { user.Email };
            messageDto.From = Settings.BeneficiosEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        }

        /// <summary>
        /// Sends promotion details to a caller-supplied recipient list. The body comes from the
        /// Settings.PromotionMessage format string rather than a template file.
        /// </summary>
        public static void PromotionEmailNotification(
            String promotionId, String promotionTitle, String promotionDetail, String promotionCombos, String customText,
            String userLastName, String userFirstName, String userEmail,
            String[] emails)
        {

            // Format items: {0} id, {1} title, {2} detail followed directly by combos with nothing
            // between, {3} custom text, {4} last name, a space and first name, and {5} the user's
            // email. Example: last name "L" and first name "F" give {4} = "L F".
            string body = String.Format(Settings.PromotionMessage, promotionId, promotionTitle, promotionDetail + promotionCombos, customText, userLastName + " " + userFirstName, userEmail);

            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Contenidos exclusivos de Club Briredex.";
            messageDto.HtmlBody = body;
            // The caller's array is assigned directly, so every address in emails is a To
            // recipient of the same single message; Cc and Bcc stay unset.
            messageDto.To = emails;
            messageDto.From = Settings.BeneficiosEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            // Dispatched through SendEmailPlainText even though the text is stored in HtmlBody, as
            // AccountConfirmed also does.
            EmailNotifier.SendEmailPlainText(messageDto);
            
        }

        public static void CustomerPromotionUnsubscribed(UserDto user, string urlForSubscription, string filePath, string contentHttpPath)
        {
            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\promotion-unsubscription.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(user.FirstName));
            // urlForSubscription is inserted verbatim at Customer.Subscription; only the first
            // name is encoded.
            stringBuilder.Replace("Customer.Subscription", urlForSubscription);
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex: Desuscripción a promociones";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { user.Email };
            messageDto.From = Settings.BeneficiosEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        }

        #endregion

        /// <summary>
        /// Sends faq.htm personalised with the first name. CustomerBylaw below follows the same
        /// steps and differs only in the template file and subject.
        /// </summary>
        public static void CustomerFaq(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {

            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\faq.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex - Preguntas Frecuentas";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        }

        public static void CustomerBylaw(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {

            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\reglamento.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Club Briredex - Reglamento";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        }

        #region Special Customers

        /// <summary>
        /// Third welcome variant: it loads welcome-special.htm and otherwise matches
        /// CustomerWelcome step for step.
        /// </summary>
        public static void SpecialCustomerWelcome(string customerEmail, string customerFirstName, string filePath, string contentHttpPath)
        {

            string body = string.Empty;

            StreamReader reader = new StreamReader((filePath + "\\welcome-special.htm"), System.Text.Encoding.UTF8);
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(reader.ReadToEnd());
            reader.Close();

            stringBuilder.Replace("Customer.FirstName", WebUtility.HtmlEncode(customerFirstName));
            stringBuilder.Replace("img src='", "img src='" + contentHttpPath);

            body = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = "Bienvenido a Club Briredex!";
            messageDto.HtmlBody = body;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);

        } 

        #endregion

        #region Mailing

        /// <summary>
        /// The HTML body here comes from the caller rather than a file. Its placeholders are
        /// wrapped in double square brackets, so the dotted names used by the template methods
        /// would not match.
        /// </summary>
        public static void CustomerMailing(string customerEmail, string customerFirstName, string urlUnsusbcription, string mailingSubject, string mailingBody, string mailingImageFileName)
        {

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(mailingBody);

            stringBuilder.Replace("[[Customer.FirstName]]", WebUtility.HtmlEncode(customerFirstName));
            stringBuilder.Replace("[[Customer.UrlUnsubscription]]", urlUnsusbcription);
            // Every "img src=" gets the quoted image name right after the equals sign, so every
            // image in the body is affected. Example: name "m.png" turns img src= into img
            // src='m.png'.
            stringBuilder.Replace("img src=", "img src='" + mailingImageFileName + "'");

            var bodyResult = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = mailingSubject;
            messageDto.HtmlBody = bodyResult;
            messageDto.To = new string[] { customerEmail };
            messageDto.From = Settings.InfoEmailFrom;
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);
        }

        #endregion

        #region Test

        /// <summary>
        /// Mirrors CustomerMailing step for step for a test address, except that it assigns no From
        /// value to the message.
        /// </summary>
        public static void TestMailing(string testingEmail, string testingFirstName, string testingUrlUnsusbcription, string testingSubject, string testingBody, string testingImageFileName)
        {

            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(testingBody);

            stringBuilder.Replace("[[Customer.FirstName]]", WebUtility.HtmlEncode(testingFirstName));
            stringBuilder.Replace("[[Customer.UrlUnsubscription]]", testingUrlUnsusbcription);
            stringBuilder.Replace("img src=", "img src='" + testingImageFileName + "'");

            var bodyResult = stringBuilder.ToString();


            MessageDto messageDto = new MessageDto();
            messageDto.Subject = testingSubject;
            messageDto.HtmlBody = bodyResult;
            messageDto.To = new string[] { testingEmail };
            messageDto.PlainBody = visualizationErrorMessage;

            EmailNotifier.SendEmailHtml(messageDto);
        }

        #endregion

    }
}
