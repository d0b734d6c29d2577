/*
 * Builds and sends the program's notification emails: account confirmation, password recovery and
 * change, account recovery, welcome messages, branch office activation changes, catalog load
 * results, manual card entry windows, marketing export results and errors, and balance-control
 * tests. Each public method fills a MessageDto with subject, body and recipients and passes it to
 * EmailNotifier, always with the one IMailSender held by the MailSender property. Plain-text
 * messages come from inline templates filled by string.Format. Most HTML messages instead read a
 * template file and the shared Header.html and Footer.html from a folder the caller gives, then
 * replace fixed tokens in them. No call order is needed: the first email sent creates the shared
 * sender, and every later email reuses it.
 */
using System;
using System.IO;
using System.Text;
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Seed.Blur;
using VallaLio.Seed.Comm;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.SmartLoyalty.Extend.Notification;
using VallaLio.Solution.SmartLoyalty.Extend.Diagnostic;
using VallaLio.Solution.SmartLoyalty.Auth;

namespace VallaLio.Solution.SmartLoyalty.Notification
{
    /// <summary>
    /// No method here catches exceptions, so a failed template read or any error thrown by
    /// EmailNotifier reaches the caller, and no email is sent in the read-failure case.
    /// </summary>
    public static class LoyaltyEmailNotifier
    {
        /// <summary>
        /// Shared sender cache; it stays null until the MailSender property is first read and then
        /// lives for the rest of the process.
        /// </summary>
        private static IMailSender sender;
        /// <summary>
        /// Plain-text alternative placed in PlainBody of every HTML message, for mail readers that
        /// can only show plain text; the text tells the reader that the HTML message cannot be
        /// displayed.
        /// </summary>
        private const string visualizationErrorMessage = "El correo no se visualiza correctamente porque su visualizador no soporta mensajes en formato HTML.\n";

        /// <summary>
        /// Lazily built sender used by every send in this class, whether it goes through the two
        /// private wrappers or calls EmailNotifier directly.
        /// </summary>
        private static IMailSender MailSender
        {
            get
            {
                // Settings are read only on this first access, so changing the SMTP host, port,
                // SSL flag, credentials or default addresses afterwards has no effect on the
                // cached sender.
                if (sender == null)
                {
                    // Arguments in order: default recipient, default sender address, SMTP host,
                    // port, SSL switch, user and password, all taken from Settings.
                    sender = new MailSender(Settings.DefaultEmailTo, Settings.DefaultEmailFrom, Settings.SmtpServerHost,
                        Settings.SmtpMailPort, Settings.SmtpEnableSsl, Settings.SmtpUser, Settings.SmtpPassword);
                }
                return sender;
            }
        }

        /// <summary>
        /// Routes an HTML message (markup in Body, fallback in PlainBody) through EmailNotifier
        /// with the shared sender.
        /// </summary>
        private static void SendEmailHtml(MessageDto message)
        {
            EmailNotifier.SendEmailHtml(message, MailSender);
        }

        /// <summary>
        /// Routes a plain-text message through EmailNotifier with the shared sender; most methods
        /// in this class use this path.
        /// </summary>
        private static void SendEmailPlainText(MessageDto message)
        {
            EmailNotifier.SendEmailPlainText(message, MailSender);
        }

        /// <summary>
        /// Email La cuenta del usuario fue confirmada
        /// </summary>
        public static void AccountConfirmed(UserDto user, string url)
        {
            // Index mapping: {0} is the full name from GetFullName, {1} the user name, {2} the url
            // exactly as passed, with nothing appended to it.
            string body = string.Format("Estimado/a " + "\n{0} " +
                "\n\nSe han confirmado los datos de su cuenta: " +
                "\n   * User name: {1} " +
                "\n\nPara ingresar al sistema acceda a: {2} " +
                "\n\n\nAtentamente, \nSmartLoyalty \n", user.GetFullName(), user.UserName, url);

            // From is left unset here, unlike the HTML messages that set it explicitly, so the
            // sender address is whatever EmailNotifier and the sender apply when From is empty.
            var message = new MessageDto();
            message.Subject = "SmartLoyalty: Confirmación de datos";
            message.Body = body;
            // A single recipient, the confirmed user's own address.
            message.To = new string[] { user.Email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// Email Envía el enlace para el cambio de password
        /// </summary>
        public static void RecoverPassword(UserDto user, string url, string filePath, string contentHttpPath)
        {
            // The token is created once and reused twice below, in the link's t parameter and as
            // the visible User.Token replacement, so both carry the same value.
            string userToken = ValidityToken.CreateRecoveryToken(user, 2);

            // The path and query are appended straight to the base url; for user Id 7 the result
            // is the base, then "/Account/PasswordConfirm?t=", the token, "&user=7". A base ending
            // in a slash therefore yields a double slash.
            url = url + "/Account/PasswordConfirm?t=" + userToken +
                        "&user=" + user.Id;

            #region Armado del formato Html que se enviara por email
            // File paths are formed by adding a backslash and a fixed name, so filePath must be
            // given without a trailing separator. A missing file makes the StreamReader
            // constructor throw before anything is sent.
            StreamReader sr = new StreamReader(filePath + "\\recover-password.htm", Encoding.UTF8);
            StreamReader headerReader = new StreamReader(filePath + "\\Header.html", Encoding.UTF8);
            StreamReader footerReader = new StreamReader(filePath + "\\Footer.html", Encoding.UTF8);
            StringBuilder contenidoHTML = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerReader.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerReader.ReadToEnd());
            // The readers are closed only after all three files are read into StringBuilders, so
            // the text is already held in memory at this point.
            sr.Close();
            headerReader.Close();
            footerReader.Close();
            //Reemplazo
            contenidoHTML.Replace("{Header}", header.ToString());
            contenidoHTML.Replace("{Footer}", footer.ToString());
            // Header and footer are inserted first, so any User.* token or single-quoted img tag
            // they contain is also handled by the replacements that follow. StringBuilder.Replace
            // changes every occurrence, is case-sensitive, and removes the token when the new
            // value is null.
            contenidoHTML.Replace("User.FirstName", user.FirstName);
            contenidoHTML.Replace("User.RecoverPassword", url);
            contenidoHTML.Replace("User.Token", userToken);
            // Runs last, so images in the template, header and footer are all covered. Only src
            // attributes written with single quotes get contentHttpPath in front; with prefix P,
            // img src='logo.png' becomes img src='Plogo.png'. Double-quoted attributes are left
            // unchanged.
            contenidoHTML.Replace("img src='", "img src='" + contentHttpPath);
            string html = contenidoHTML.ToString();
            #endregion
             
            var message = new MessageDto();
            message.Subject = "Club Briredex: Cambio de contraseña";
            message.Body = html;
            message.To = new string[] { user.Email };
            // The sender address comes from Settings.InfoEmailFrom rather than the default address
            // the shared sender was built with.
            message.From = Settings.InfoEmailFrom;
            message.PlainBody = visualizationErrorMessage;
            SendEmailHtml(message);
        }

        /// <summary>
        /// Uses the same template steps as RecoverPassword but with recover-password-success.htm.
        /// Only User.FirstName and image paths are replaced; no token or link is made. The same
        /// no-trailing-separator rule applies to filePath.
        /// </summary>
        public static void ChangePassword(UserDto user, string filePath, string contentHttpPath)
        {
            #region Armado del formato Html que se enviara por email
            StreamReader sr = new StreamReader(filePath + "\\recover-password-success.htm", Encoding.UTF8);
            StreamReader headerReader = new StreamReader(filePath + "\\Header.html", Encoding.UTF8);
            StreamReader footerReader = new StreamReader(filePath + "\\Footer.html", Encoding.UTF8);
            StringBuilder contenidoHTML = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerReader.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerReader.ReadToEnd());
            sr.Close();
            headerReader.Close();
            footerReader.Close();
            //Reemplazo
            contenidoHTML.Replace("{Header}", header.ToString());
            contenidoHTML.Replace("{Footer}", footer.ToString());
            contenidoHTML.Replace("User.FirstName", user.FirstName);
            contenidoHTML.Replace("img src='", "img src='" + contentHttpPath);
            string html = contenidoHTML.ToString();
            #endregion

            var message = new MessageDto();
            message.Subject = "Club Briredex: Cambio de contraseña exitoso";
            message.Body = html;
            message.To = new string[] { user.Email };
            message.From = Settings.InfoEmailFrom;
            message.PlainBody = visualizationErrorMessage;
            SendEmailHtml(message);
        }

        /// <summary>
        /// Gets every value as a string instead of a UserDto. The lowercase email parameter is the
        /// recipient, while Email only fills the User.Email token, so the two can differ.
        /// infoEmailFrom becomes From, and url is inserted as given, with no path added.
        /// </summary>
        public static void RecoverAccount(string email, string firstName, string lastName, string UidSerie, string Email,
                                          string url, string recoveryCode, string filePath, string contentHttpPath, string infoEmailFrom, bool withThrow = false)
        {
            #region Armado del formato Html que se enviara por email
            StreamReader sr = new StreamReader(filePath + "\\recover-account.htm", Encoding.UTF8);
            StreamReader headerReader = new StreamReader(filePath + "\\Header.html", Encoding.UTF8);
            StreamReader footerReader = new StreamReader(filePath + "\\Footer.html", Encoding.UTF8);
            StringBuilder contenidoHTML = new StringBuilder(sr.ReadToEnd());
            StringBuilder header = new StringBuilder(headerReader.ReadToEnd());
            StringBuilder footer = new StringBuilder(footerReader.ReadToEnd());
            sr.Close();
            headerReader.Close();
            footerReader.Close();
            //Reemplazo
            contenidoHTML.Replace("{Header}", header.ToString());
            contenidoHTML.Replace("{Footer}", footer.ToString());
            contenidoHTML.Replace("User.FirstName", firstName);
            // The tokens replaced here do not overlap, so their order does not change the result;
            // a new token that starts with an existing one must be replaced before it.
            contenidoHTML.Replace("User.LastName", lastName);
            contenidoHTML.Replace("User.UidSerie", UidSerie);
            contenidoHTML.Replace("User.Email", Email);
            contenidoHTML.Replace("User.RecoverAccount", url);
            contenidoHTML.Replace("User.RecoveryCode", recoveryCode);
            contenidoHTML.Replace("img src='", "img src='" + contentHttpPath);
            string html = contenidoHTML.ToString();
            #endregion
            // Both branches build the same message; withThrow only decides whether
            // EmailNotifier.SendEmailHtmlCustom or EmailNotifier.SendEmailHtml sends it.
            if (withThrow)
            {
                var message = new MessageDto();
                message.Subject = "Club Briredex: Recupero de Cuenta";
                message.Body = html;
                message.To = new string[] { email };
                message.From = infoEmailFrom;
                message.PlainBody = visualizationErrorMessage;
                EmailNotifier.SendEmailHtmlCustom(message, MailSender);
            }
            else
            {
                var message = new MessageDto();
                message.Subject = "Club Briredex: Recupero de Cuenta";
                message.Body = html;
                message.To = new string[] { email };
                message.From = infoEmailFrom;
                message.PlainBody = visualizationErrorMessage;
                EmailNotifier.SendEmailHtml(message, MailSender);
            }
        }

        /// <summary>
        /// Email Se modificaron los datos del perfil del usuario
        /// </summary>
        public static void ProfileChange(UserDto user)
        {
            // The body is fixed text with no user data; only the recipient address comes from the
            // user.
            var message = new MessageDto();
            message.Subject = "Confirmación de datos";
            message.Body = "Ha modificado los datos de su cuenta. \n" +
                            "Los datos fueron actualizados correctamente. \n ";
            message.To = new string[] { user.Email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// Email al usuario de inicio de sesión por primera vez
        /// </summary>
        public static void NewAccountCreated(UserDto user, string url)
        {
            // Unlike RecoverPassword, CreateRecoveryToken gets no second argument here. The
            // 48-hour validity stated in the body is fixed text and is not computed from the
            // token.
            string userToken = ValidityToken.CreateRecoveryToken(user);

            // The link has the same shape as in RecoverPassword: the base url,
            // "/Account/PasswordConfirm?t=", the token and "&user=" with the user's Id.
            url = url + "/Account/PasswordConfirm?t=" + userToken +
                        "&user=" + user.Id;

            // Substring(0, 2) needs a user name of at least two characters; a shorter one throws
            // ArgumentOutOfRangeException before any email is built. The prefix keeps its original
            // case when shown in the body.
            string prefix = user.UserName.Substring(0, 2);
            // The comparison ignores case, so "gs123" gives prefix "gs" and "al grupo Briredex".
            // Any other prefix gives an empty suffix, which leaves the sentence ending in
            // "perteneciente .".
            string suffix = prefix.ToUpper() == "GS" ? "al grupo Briredex" :
                            prefix.ToUpper() == "FS" ? "a una franquicia" :
                                string.Empty;

            // Index mapping: {0} full name, {1} the activation link (used twice, once as the link
            // and once for copy and paste), {2} the bare token, {3} the prefix, {4} the suffix
            // chosen above.
            string body = string.Format("Estimado/a " + "\n{0} " +
                "\n\nUd. ha ingresado por primera vez a SmartLoyalty. " +
                "\n\nAhora está en condiciones de activar su cuenta para comenzar a trabajar con el sistema. " +
                "\n\nMás abajo encontrará información detallada del proceso de activación. " +
                "\n\nPara ACTIVAR su cuenta deberá ingresar en el siguiente enlace: " +
                "\n{1} " +
                "\n\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nEn caso de que el enlace no responda " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nCopie y pegue la dirección completa en su navegador " +
                "\n{1} " +
                "\n\nEl enlace incluye el siguiente código de seguridad: " +
                "\n{2} " +
                "\nel cual es requerido por el sistema. " +
                "\n\nIMPORTANTE: " +
                "\nEl código de seguridad tiene vigencia por 48hs. " +
                "\nPasado tal período perderá validez y será necesario generarlo nuevamente. " +
                "\nContáctese con el administrador del sistema que le dió el alta.\n(consulte mail de bienvenida) " +
                "\n\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nActivación de Cuenta " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nEl proceso de activación le demandará que cambie su nombre de usuario. " +
                "\n" +
                "\nNote que su nombre de usuario siempre será precedido por el prefijo \"{3}\", " +
                "\nindicando que Ud. es staff perteneciente {4}. " +
                "\n\n" +
                "\nAtentamente, " +
                "\nSmartLoyalty \n", user.GetFullName(), url, userToken, prefix, suffix);

            var message = new MessageDto();
            message.Subject = "SmartLoyalty: Sesión iniciada por primera vez";
            message.Body = body;
            message.To = new string[] { user.Email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// Email de bienvenida a un nuevo staff
        /// </summary>
        public static void StaffCreated(UserDto user, UserDto userCreatedBy, string url)
        {
            // Same prefix rule as NewAccountCreated: the first two characters of the user name,
            // compared case-insensitively with GS and FS, and an empty suffix for anything else.
            // Names shorter than two characters throw here too.
            string prefix = user.UserName.Substring(0, 2);
            string suffix = prefix.ToUpper() == "GS" ? "al grupo Briredex" :
                            prefix.ToUpper() == "FS" ? "a una franquicia" :
                                string.Empty;

            // Index mapping: {1} and {2} both receive user.UserName, {3} the url appears twice,
            // {4} and {5} the creator's full name and email each appear twice, {6} the prefix and
            // {7} the suffix.
            string body = string.Format("Estimado/a " + "\n{0} " +
                "\n\nBienvenido a SmartLoyalty ! " +
                "\nSistema de fidelización de clientes Briredex. " +
                "\n\nUd. ha sido registrado exitósamente como usuario del sistema. " +
                "\nA continuación se detalla información de su cuenta: " +
                "\n" +
                "\n   * User name: {1} " +
                "\n   * Password: {2} (Debe respetar Mayúsculas/Minúsculas) " +
                "\n" +
                "\nMás abajo encontrará información detallada del sistema y su uso. " +
                "\n" +
                "\nPara ingresar al sistema acceda a: {3} " +
                "\ningresando sus datos de usuario y password. " +
                "\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nAcerca de SmartLoyalty " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nDesde el sistema Ud. podrá realizar toda la gestión referida a " +
                "\nla fidelización de clientes, según el perfil que le ha sido asignado " +
                "\npor el Administrador del sistema. " +
                "\n\nUd. ha sido registrado por: {4}; " +
                "\nemail: {5} " +
                "\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nTrabajando con SmartLoyalty " +
                "\nActivación de cuenta " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nLa primera vez que ingrese a SmartLoyalty, Ud será guiado para " +
                "\nactivar su cuenta y cambiar su contraseña. " +
                "\n" +
                "\nEl proceso de activación le demandará que cambie su nombre de usuario. " +
                "\n" +
                "\nNote que éste siempre será precedido por el prefijo \"{6}\", " +
                "\nindicando que Ud. es staff perteneciente {7}. " +
                "\n" +
                "\nPara ingresar al sistema haga click en: {3} " +
                "\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nDudas " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nSi se presenta algún inconveniente, podrá contactarse con: " +
                "\n{4} " +
                "\nemail: {5} " +
                "\n\n" +
                "\nAtentamente, " +
                "\nSmartLoyalty \n", user.GetFullName(), user.UserName, user.UserName, url, userCreatedBy.GetFullName(), userCreatedBy.Email, prefix, suffix);

            var message = new MessageDto();
            message.Subject = "Bienvenido a SmartLoyalty";
            message.Body = body;
            message.To = new string[] { user.Email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// Email de bienvenida al administrador de una nueva franquicia
        /// </summary>
        public static void NewFranchiseCreated(UserDto user, UserDto userCreatedBy, string url, string infoEmailFrom)
        {
            // Only the prefix is taken here, with no suffix lookup; the body names the reader as
            // the franchise administrator whatever the prefix is. The two-character minimum still
            // applies.
            string prefix = user.UserName.Substring(0, 2);
            // The argument list matches StaffCreated without the suffix, so {1} and {2} both
            // receive user.UserName and {6} is the prefix.
            string body = string.Format("Estimado/a " + "\n{0} " +
                "\n\nBienvenido a SmartLoyalty ! " +
                "\nSistema de fidelización de clientes Briredex. " +
                "\n\nUd. ha sido registrado exitósamente como usuario del sistema. " +
                "\nA continuación se detalla información de su cuenta: " +
                "\n" +
                "\n   * User name: {1} " +
                "\n   * Password: {2} (Debe respetar Mayúsculas/Minúsculas) " +
                "\n" +
                "\nMás abajo encontrará información detallada del sistema y su uso. " +
                "\n" +
                "\nPara ingresar al sistema acceda a: {3} " +
                "\ningresando sus datos de usuario y password. " +
                "\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nAcerca de SmartLoyalty " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nDesde el sistema Ud. podrá realizar toda la gestión referida a " +
                "\nla administración de personal para la franquicia, " +
                "\nsegún el perfil que le ha sido asignado por un representante de VallaLio. " +
                "\n\nUd. ha sido registrado por: {4}; " +
                "\nemail: {5} " +
                "\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nTrabajando con SmartLoyalty " +
                "\nActivación de cuenta " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nLa primera vez que ingrese a SmartLoyalty, Ud será guiado para " +
                "\nactivar su cuenta y cambiar su contraseña. " +
                "\n" +
                "\nEl proceso de activación le demandará que cambie su nombre de usuario. " +
                "\n" +
                "\nNote que éste siempre será precedido por el prefijo \"{6}\", " +
                "\nindicando que Ud. es el administrador de la franquicia. " +
                "\n" +
                "\nPara ingresar al sistema haga click en: {3} " +
                "\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nDudas " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nSi se presenta algún inconveniente, podrá contactarse con: " +
                "\n{4} " +
                "\nemail: {5} " +
                "\n\n" +
                "\nAtentamente, " +
                "\nSmartLoyalty \n", user.GetFullName(), user.UserName, user.UserName, url, userCreatedBy.GetFullName(), userCreatedBy.Email, prefix);

            // Unlike StaffCreated, this message sets From from the infoEmailFrom argument.
            var message = new MessageDto();
            message.Subject = "Bienvenido a SmartLoyalty";
            message.Body = body;
            message.From = infoEmailFrom;
            message.To = new string[] { user.Email };

            SendEmailPlainText(message);
        }

        public static void BranchOfficeActivated(string[] emails, string branchOfficeCode, string branchOfficeName, DateTime activatedDate, string franchiseGroupName)
        {
            // The date is joined from Day, Month and Year with no zero padding and no culture
            // formatting; day 5 of month 3 gives "5/3/" followed by the year.
            var body = string.Format("NOTIFICACION de FRANQUICIA ACTIVADA. " +
                                "\n\nSe ha activado correctamente la franquicia: {0} - {1} " +
                                "\n\nFecha de activación: {2} " +
                                "\n\nGestor: {3}",
                                branchOfficeCode, branchOfficeName,
                                activatedDate.Day.ToString() + "/" + activatedDate.Month.ToString() + "/" + activatedDate.Year.ToString(),
                                franchiseGroupName);
            // The whole emails array becomes To, so every address receives the same single
            // message. The subject repeats the branch office name and the manager group name.
            SendEmailPlainText(new MessageDto()
            {
                Subject = "Franquicia Activada: " + branchOfficeName + " / Gestor: " + franchiseGroupName,
                Body = body,
                To = emails
            });
        }

        /// <summary>
        /// Mirrors BranchOfficeActivated, with the deactivation text and subject; the date is built
        /// the same unpadded way.
        /// </summary>
        public static void BranchOfficeDeactivated(string[] emails, string branchOfficeCode, string branchOfficeName, DateTime deactivatedDate, string franchiseGroupName)
        {
            var body = string.Format("NOTIFICACION de FRANQUICIA DESACTIVADA. " +
                                "\n\nSe ha desactivado correctamente la franquicia: {0} - {1} " +
                                "\n\nFecha de desactivación: {2} " +
                                "\n\nGestor: {3}",
                                branchOfficeCode, branchOfficeName,
                                deactivatedDate.Day.ToString() + "/" + deactivatedDate.Month.ToString() + "/" + deactivatedDate.Year.ToString(),
                                franchiseGroupName);
            SendEmailPlainText(new MessageDto()
            {
                Subject = "Franquicia Desactivada: " + branchOfficeName + " / Gestor: " + franchiseGroupName,
                Body = body,
                To = emails
            });
        }

        /// <summary>
        /// The body contains br tags and is sent as HTML without template files, using the fixed
        /// PlainBody fallback. The file at pathAttachment is attached to the message.
        /// </summary>
        public static void CatalogMailing(string customerEmail, string IdCatalog, string pathAttachment, string nameFileProcess)
        {
            // The list name and code appear in both subject and body, so the reader sees which
            // load has finished without opening the attachment.
            var subject = "¡Listo! Finalizó la carga del archivo de la lista " + nameFileProcess + " Cod:" + IdCatalog;
            var body = "Se adjunta el archivo cargado en la lista " + nameFileProcess +
                       " -Cod." + IdCatalog + ". <br/> Recuerde que solo los que figuran como Aptos" +
                       " ya puede asignarle puntos Club Briredex. <br/> Revise los que se procesaron con error.";

            var message = new MessageDto();
            message.Subject = subject;
            message.Body = body;
            message.To = new string[] { customerEmail };
            message.PlainBody = visualizationErrorMessage;
            message.Attachment = pathAttachment;
            SendEmailHtml(message);
        }

        public static void BranchOfficeManualExchangeActivated(UserDto user, string branchOfficeCode, string branchOfficeName, string sinceDate, string toDate, UserDto userCreatedBy)
        {
            // The greeting uses only user.FirstName, not GetFullName. sinceDate and toDate arrive
            // as strings that are already formatted and are inserted unchanged.
            string body = string.Format("NOTIFICACION DE HABILITACIÓN DE CARGA MANUAL DE TARJETAS. " + "\n\nEstimado/a " + "\n{0}: " +
                "\n\nSe ha activado la carga manual de tarjetas para la franquicia: {1} - {2} " +
                "\n\nFecha de inicio de carga manual: {3} " +
                "\nFecha finalización carga manual: {4} " +
                "\n\n-------------------------------------------------------------------------------------------" +
                "\nDudas " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nSi se presenta algún inconveniente, podrá contactarse con: " +
                "\n{5} " +
                "\nemail: {6} " +
                "\n\n" +
                "\nAtentamente, " +
                "\nSmartLoyalty \n",
                user.FirstName, branchOfficeCode, branchOfficeName, sinceDate, toDate, userCreatedBy.GetFullName(), userCreatedBy.Email);

            var message = new MessageDto();
            message.Subject = "Notificaciones de SmartLoyalty: Activacion de carga manual de tarjetas.";
            message.Body = body;
            message.To = new string[] { user.Email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// The download link and the password that opens the file go out in the same plain-text
        /// message. contacsCount is formatted by string.Format with the current culture, and
        /// moreOneMillion takes a line of its own, so an empty value leaves a blank line.
        /// </summary>
        public static void NewMktExportAction(string email, string exportName, string url, string pass, int contacsCount, string moreOneMillion)
        {
            string body = string.Format("NOTIFICACIÓN NUEVO MUESTREO DE ACCIÓN DE EXPORTACIÓN. " + "\n\nEstimado/a " +
                "\n\nSe ha generado una nueva acción de exportación con el nombre: {0}" +
                "\n\nPara descargar el archivo generado haga click en el siguiente link: {1} " +
                "\nLa contraseña para poder visualizar el contenido del mismo es: \n\t{2}" +
                "\nLa cantidad de contactos abarcados es: {3} " +
                "\n{4} " +
                "\n\n-------------------------------------------------------------------------------------------" +
                "\nAtentamente, " +
                "\nSmartLoyalty \n",
                exportName, url, pass, contacsCount, moreOneMillion);

            var message = new MessageDto();
            message.Subject = "SmartLoyalty: Notificación de exportación de socios";
            message.Body = body;
            message.To = new string[] { email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// Same body text as NotifyErrorMktExportAction; only the subject differs, and it names the
        /// DomainFilterHost process. The exception text is inserted as given.
        /// </summary>
        public static void NotifyErrorDomainFilterHost(string email, string exportName, int exportId, string exception)
        {
            string body = string.Format("SE PRODUJO UN ERROR EN EL PROCESAMIENTO DE LA SIGUIENTE ACCIÓN DE MARKETING: " + "\n\nEstimado/a " +
                "\n\nSe ha generado un error en la acción de marketing con el nombre: {0}" +
                "\n\nEl ID de la misma es: {1} " +
                "\nExcepción: {2} " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nAtentamente, " +
                "\nSmartLoyalty \n",
                 exportName, exportId, exception);

            var message = new MessageDto();
            message.Subject = "ERROR en proceso DomainFilterHost";
            message.Body = body;
            message.To = new string[] { email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// The exception string is inserted directly into the body, so the recipient sees whatever
        /// text the caller passed, including any stack trace it contains.
        /// </summary>
        public static void NotifyErrorMktExportAction(string email, string exportName, int exportId, string exception)
        {
            string body = string.Format("SE PRODUJO UN ERROR EN EL PROCESAMIENTO DE LA SIGUIENTE ACCIÓN DE MARKETING: " + "\n\nEstimado/a " +
                "\n\nSe ha generado un error en la acción de marketing con el nombre: {0}" +
                "\n\nEl ID de la misma es: {1} " +
                "\nExcepción: {2} " +
                "\n-------------------------------------------------------------------------------------------" +
                "\nAtentamente, " +
                "\nSmartLoyalty \n",
                 exportName, exportId, exception);

            var message = new MessageDto();
            message.Subject = "ERROR en proceso de Exportación de socios";
            message.Body = body;
            message.To = new string[] { email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// The contact count of 0 is fixed in the text instead of being passed in, because this
        /// message only covers exports with no results.
        /// </summary>
        public static void MktExportActionEmpty(string email, string exportName)
        {
            string body = string.Format("NOTIFICACIÓN NUEVO MUESTREO DE ACCIÓN DE EXPORTACIÓN. " + "\n\nEstimado/a " +
                "\n\nLa acción de exportación con el nombre: {0}" +
                "\n\nNo ha generado resultados con los filtros que posee " +
                "\nPor favor revise los filtros aplicados, para obtener datos. " +
                "\nLa cantidad de contactos abarcados es: 0 " +
                "\n\n" +
                "\n-------------------------------------------------------------------------------------------" +
                "\nAtentamente, " +
                "\nSmartLoyalty \n",
                exportName);

            var message = new MessageDto();
            message.Subject = "SmartLoyalty: Notificación de exportación de socios sin resultados";
            message.Body = body;
            message.To = new string[] { email };

            SendEmailPlainText(message);
        }

        /// <summary>
        /// Sends caller-given subject and HTML body to a single address, with no template files or
        /// fixed text besides the PlainBody fallback.
        /// </summary>
        public static void ControlBalanceMailing(string testingEmail, string testingSubject, string testingBody)
        {
            // Passing the text through a StringBuilder does not change it, except that a null
            // testingBody becomes an empty string, because the StringBuilder constructor accepts
            // null.
            string body = new StringBuilder(testingBody).ToString();
            var message = new MessageDto();
            message.Subject = testingSubject;
            message.Body = body;
            message.To = new string[] { testingEmail };
            message.PlainBody = visualizationErrorMessage;
            SendEmailHtml(message);
        }
    }
}
