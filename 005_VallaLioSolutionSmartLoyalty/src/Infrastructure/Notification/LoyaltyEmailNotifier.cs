/*
 * Builds the loyalty program's notification emails and hands each one to EmailNotifier. Each
 * public method composes a subject and body, wraps them in a MessageDto with the recipient list,
 * and calls SendEmailPlainText for string.Format bodies or SendEmailHtml for template or markup
 * bodies. Template-based methods read a UTF-8 .htm file under filePath, replace fixed placeholder
 * names with HTML-encoded values, and prefix image sources with contentHttpPath. Password and
 * activation mails first get a token from ValidityToken and embed it in a PasswordConfirm link
 * together with the user id. Methods that leave From unset get Settings.DefaultEmailFrom from the
 * sender.
 */
using VallaLio.Business.Membership.Service.BaseDto;
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;


namespace VallaLio.Solution.SmartLoyalty.Infrastructure.Notification
{
    public static class LoyaltyEmailNotifier
    {
        /// <summary>
        /// Passed as PlainBody for the HTML mails, so clients that cannot render HTML show this
        /// notice instead of the sender's generic fallback text.
        /// </summary>
        private const string visualizationErrorMessage = "El correo no se visualiza correctamente porque su visualizador no soporta mensajes en formato HTML.\n";

        /// <summary>
        /// Encodes a value for insertion into HTML and returns null for null input. After
        /// WebUtility.HtmlEncode, any single quote becomes &amp;#39;, so a value cannot end an
        /// attribute quoted with single quotes, which is how the templates write img src='.
        /// Example: O'Neil becomes O&amp;#39;Neil.
        /// </summary>
        private static string HtmlText(string value)
        {
            return value == null ? null : WebUtility.HtmlEncode(value).Replace("'", "&#39;");
        }

        /// <summary>
        /// Sends a plain-text confirmation that lists the user name and the login address. The
        /// values are inserted as given, with no encoding, because the body is not HTML.
        /// </summary>
        public static void AccountConfirmed( UserDto user, string url)
        {
            string messageText = string.Format(
                "Estimado/a \n" +
                "{0} \n\n" +
                "Se han confirmado los datos de su cuenta: \n" +
                "   * User name: {1} \n\n" +
                "Para ingresar al sistema acceda a: {2} \n\n\n" +
                "Atentamente, \n" +
                "SmartLoyalty \n",
                user.GetFullName(),
                user.UserName,
                url
            );

            // From is left unset, so SendEmailPlainText fills in Settings.DefaultEmailFrom. The
            // text goes in HtmlBody because that is the field the plain-text sender reads.
            var messageDto = new MessageDto
            {
                Subject = "SmartLoyalty: Confirmación de datos",
                HtmlBody = messageText,
                To = new string[] { user.Email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Builds a password-recovery link, fills the recover-password.htm template and sends it as
        /// HTML.
        /// </summary>
        public static void RecoverPassword(UserDto user, string url, string filePath, string contentHttpPath)
        {
            // The second argument is passed through to ValidityToken as it is. NewAccountCreated
            // calls the same method with the user alone.
            string token = ValidityToken.CreateRecoveryToken(user, 2);
            // The link takes the form url/Account/PasswordConfirm?t=token&user=id, with the token
            // and id appended as plain strings.
            url = url + "/Account/PasswordConfirm?t=" + token + "&user=" + user.Id;

            // The template path is joined with a backslash, so filePath is given without a
            // trailing separator. A missing file makes StreamReader throw before any mail is
            // built.
            var input = new StreamReader(filePath + "\\recover-password.htm", System.Text.Encoding.UTF8);
            StringBuilder template = new StringBuilder(input.ReadToEnd());
            input.Close();
            // Placeholder names are literal text in the template. StringBuilder.Replace changes
            // every occurrence and does nothing when a name is absent.
            template.Replace("User.FirstName", HtmlText(user.FirstName));
            // The URL is HTML-encoded too, so its &user= becomes &amp;user= in the markup, which
            // the browser decodes back when the link is followed.
            template.Replace("User.RecoverPassword", HtmlText(url));
            template.Replace("User.Token", HtmlText(token));
            // Prepends contentHttpPath to every image source written exactly as img src='. With
            // contentHttpPath images/, src='logo.png' becomes src='images/logo.png'. Sources in
            // double quotes or with other casing are left unchanged.
            template.Replace("img src='", "img src='" + contentHttpPath);
            string messageText = template.ToString();

            // From is set to Settings.InfoEmailFrom here, unlike the plain-text mails, which get
            // the sender's default.
            var messageDto = new MessageDto
                        {
                            Subject = "Club Briredex: Cambio de contraseña",
                            HtmlBody = messageText,
                            To = new string[] { user.Email },
                            From = Settings.InfoEmailFrom,
                            PlainBody = visualizationErrorMessage
                        };
            EmailNotifier.SendEmailHtml(messageDto);
        }

        /// <summary>
        /// Sends the password-change success notice from recover-password-success.htm. Only the
        /// first name and the image paths are substituted, and no token is involved.
        /// </summary>
        public static void ChangePassword(UserDto user, string filePath, string contentHttpPath)
        {
            var input = new StreamReader(filePath + "\\recover-password-success.htm", System.Text.Encoding.UTF8);
            StringBuilder template = new StringBuilder(input.ReadToEnd());
            input.Close();
            template.Replace("User.FirstName", HtmlText(user.FirstName));
            template.Replace("img src='", "img src='" + contentHttpPath);
            string messageText = template.ToString();

            var messageDto = new MessageDto
                        {
                            Subject = "Club Briredex: Cambio de contraseña exitoso",
                            HtmlBody = messageText,
                            To = new string[] { user.Email },
                            From = Settings.InfoEmailFrom,
                            PlainBody = visualizationErrorMessage
                        };
            EmailNotifier.SendEmailHtml(messageDto);
        }

        /// <summary>
        /// Works from raw values instead of a UserDto. The caller supplies the finished recovery
        /// url and code, which are HTML-encoded into recover-account.htm, and no token is generated
        /// here.
        /// </summary>
        public static void RecoverAccount(string email, string firstName, string url, string recoveryCode, string filePath, string contentHttpPath)
        {
            var input = new StreamReader(filePath + "\\recover-account.htm", System.Text.Encoding.UTF8);
            StringBuilder template = new StringBuilder(input.ReadToEnd());
            input.Close();
            template.Replace("User.FirstName", HtmlText(firstName));
            template.Replace("User.RecoverAccount", HtmlText(url));
            template.Replace("User.RecoveryCode", HtmlText(recoveryCode));
            template.Replace("img src='", "img src='" + contentHttpPath);
            string messageText = template.ToString();

            var messageDto = new MessageDto
                        {
                            Subject = "Club Briredex: Recuperación de Cuenta",
                            HtmlBody = messageText,
                            To = new string[] { email },
                            From = Settings.InfoEmailFrom,
                            PlainBody = visualizationErrorMessage
                        };
            EmailNotifier.SendEmailHtml(messageDto);
        }

        /// <summary>
        /// Sends a fixed plain-text notice with no user data in the body; only the recipient
        /// address comes from the user.
        /// </summary>
        public static void ProfileChange(UserDto user)
        {
            string messageText = "Ha modificado los datos de su cuenta. \nLos datos fueron actualizados correctamente. \n ";
            var messageDto = new MessageDto
            {
                Subject = "Confirmación de datos",
                HtmlBody = messageText,
                To = new string[] { user.Email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }

        public static void NewAccountCreated(UserDto user, string url)
        {
            // Unlike RecoverPassword, the token is created from the user alone, and the same
            // PasswordConfirm link is built from it.
            string token = ValidityToken.CreateRecoveryToken(user);
            url = url + "/Account/PasswordConfirm?t=" + token + "&user=" + user.Id;

            // Substring(0, 2) throws ArgumentOutOfRangeException when UserName has fewer than two
            // characters, before anything is sent.
            string prefix = user.UserName.Substring(0, 2); // Imprime las dos primeras letras del codigo del usuario registrado.
            // The match ignores case through ToUpper, so gs and GS both select the first text. Any
            // other prefix leaves {4} empty, and the sentence ends right after perteneciente.
            string suffix = (prefix.ToUpper() == "GS") ? "al grupo Briredex" : ((prefix.ToUpper() == "FS") ? "a una franquicia" : String.Empty); //Imprime el texto "al grupo Briredex / a una franquicia / vacío".

            // {1} appears twice, once as the link and once as the copy-paste address. {3} prints
            // prefix with its original casing.
            string messageText = string.Format(
                "Estimado/a \n" +
                "{0} \n\n" +
                "Ud. ha ingresado por primera vez a SmartLoyalty. \n\n" +
                "Ahora está en condiciones de activar su cuenta para comenzar a trabajar con el sistema. \n\n" +
                "Más abajo encontrará información detallada del proceso de activación. \n\n" +
                "Para ACTIVAR su cuenta deberá ingresar en el siguiente enlace: \n" +
                "{1} \n\n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "En caso de que el enlace no responda \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Copie y pegue la dirección completa en su navegador \n" +
                "{1} \n\n" +
                "El enlace incluye el siguiente código de seguridad: \n" +
                "{2} \n" +
                "el cual es requerido por el sistema. \n\n" +
                "IMPORTANTE: \n" +
                "El código de seguridad tiene vigencia por 48hs. \n" +
                "Pasado tal período perderá validez y será necesario generarlo nuevamente. \n" +
                "Contáctese con el administrador del sistema que le dió el alta.\n" +
                "(consulte mail de bienvenida) \n\n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Activación de Cuenta \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "El proceso de activación le demandará que cambie su nombre de usuario. \n\n" +
                "Note que su nombre de usuario siempre será precedido por el prefijo \"{3}\", \n" +
                "indicando que Ud. es staff perteneciente {4}. \n\n\n" +
                "Atentamente, \n" +
                "SmartLoyalty \n",
                user.GetFullName(),
                url,
                token,
                prefix,
                suffix    
            );

            // Sent as plain text with the default sender, so the link and token appear as raw text
            // in the body.
            var messageDto = new MessageDto
            {
                Subject = "SmartLoyalty: Sesión iniciada por primera vez",
                HtmlBody = messageText,
                To = new string[] { user.Email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Sends the welcome mail for a new staff user and names userCreatedBy as the contact. The
        /// url ({3}) and the creator's name and email ({4}, {5}) each appear twice in the text.
        /// {2}, on the password line, is filled with user.UserName, so both the user-name and
        /// password lines show the user name.
        /// </summary>
        public static void StaffCreated(UserDto user, UserDto userCreatedBy, string url)
        {
            // Same prefix rule as NewAccountCreated: a UserName shorter than two characters throws
            // here, before sending.
            string prefix = user.UserName.Substring(0, 2); // Imprime las dos primeras letras del codigo del usuario registrado.
            // The match ignores case; an unknown prefix leaves {7} empty.
            string suffix = (prefix.ToUpper() == "GS") ? "al grupo Briredex" : ((prefix.ToUpper() == "FS") ? "a una franquicia" : String.Empty); //Imprime el texto "al grupo Briredex / a una franquicia / vacío".

            string messageText = string.Format(
                "Estimado/a \n" +
                "{0} \n\n" +
                "Bienvenido a SmartLoyalty ! \n" +
                "Sistema de fidelización de clientes Briredex. \n\n" +
                "Ud. ha sido registrado exitósamente como usuario del sistema. \n" +
                "A continuación se detalla información de su cuenta: \n\n" +
                "   * User name: {1} \n" +
                "   * Password: {2} (Debe respetar Mayúsculas/Minúsculas) \n\n" +
                "Más abajo encontrará información detallada del sistema y su uso. \n\n" +
                "Para ingresar al sistema acceda a: {3} \n" +
                "ingresando sus datos de usuario y password. \n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Acerca de SmartLoyalty \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Desde el sistema Ud. podrá realizar toda la gestión referida a \n" +
                "la fidelización de clientes, según el perfil que le ha sido asignado \n" +
                "por el Administrador del sistema. \n\n" +
                "Ud. ha sido registrado por: {4}; \n" +
                "email: {5} \n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Trabajando con SmartLoyalty \n" +
                "Activación de cuenta \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "La primera vez que ingrese a SmartLoyalty, Ud será guiado para \n" +
                "activar su cuenta y cambiar su contraseña. \n\n" +
                "El proceso de activación le demandará que cambie su nombre de usuario. \n\n" +
                "Note que éste siempre será precedido por el prefijo \"{6}\", \n" +
                "indicando que Ud. es staff perteneciente {7}. \n\n" +
                "Para ingresar al sistema haga click en: {3} \n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Dudas \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Si se presenta algún inconveniente, podrá contactarse con: \n" +
                "{4} \n" +
                "email: {5} \n\n\n" +
                "Atentamente, \n" +
                "SmartLoyalty \n",
                user.GetFullName(),
                user.UserName,
                user.UserName,
                url,
                userCreatedBy.GetFullName(),
                userCreatedBy.Email,
                prefix,
                suffix
            );

            var messageDto = new MessageDto
            {
                Subject = "Bienvenido a SmartLoyalty",
                HtmlBody = messageText,
                To = new string[] { user.Email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }


        /// <summary>
        /// Welcome mail for a franchise administrator. It reuses the staff layout, but its text
        /// states the role directly, so no suffix is computed. {2} is again filled with UserName,
        /// and the seven arguments map to {0} through {6}.
        /// </summary>
        public static void NewFranchiseCreated(UserDto user, UserDto userCreatedBy, string url)
        {
            // Used only for {6}; a UserName shorter than two characters throws here.
            string prefix = user.UserName.Substring(0, 2); // Imprime las dos primeras letras del codigo del usuario registrado.

            string messageText = string.Format(
                "Estimado/a \n" +
                "{0} \n\n" +
                "Bienvenido a SmartLoyalty ! \n" +
                "Sistema de fidelización de clientes Briredex. \n\n" +
                "Ud. ha sido registrado exitósamente como usuario del sistema. \n" +
                "A continuación se detalla información de su cuenta: \n\n" +
                "   * User name: {1} \n" +
                "   * Password: {2} (Debe respetar Mayúsculas/Minúsculas) \n\n" +
                "Más abajo encontrará información detallada del sistema y su uso. \n\n" +
                "Para ingresar al sistema acceda a: {3} \n" +
                "ingresando sus datos de usuario y password. \n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Acerca de SmartLoyalty \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Desde el sistema Ud. podrá realizar toda la gestión referida a \n" +
                "la administración de personal para la franquicia, \n" +
                "según el perfil que le ha sido asignado por un representante de VallaLio. \n\n" +
                "Ud. ha sido registrado por: {4}; \n" +
                "email: {5} \n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Trabajando con SmartLoyalty \n" +
                "Activación de cuenta \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "La primera vez que ingrese a SmartLoyalty, Ud será guiado para \n" +
                "activar su cuenta y cambiar su contraseña. \n\n" +
                "El proceso de activación le demandará que cambie su nombre de usuario. \n\n" +
                "Note que éste siempre será precedido por el prefijo \"{6}\", \n" +
                "indicando que Ud. es el administrador de la franquicia. \n\n" +
                "Para ingresar al sistema haga click en: {3} \n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Dudas \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Si se presenta algún inconveniente, podrá contactarse con: \n" +
                "{4} \n" +
                "email: {5} \n\n\n" +
                "Atentamente, \n" +
                "SmartLoyalty \n",
                user.GetFullName(),
                user.UserName,
                user.UserName,
                url,
                userCreatedBy.GetFullName(),
                userCreatedBy.Email,
                prefix
            );

            var messageDto = new MessageDto
            {
                Subject = "Bienvenido a SmartLoyalty",
                HtmlBody = messageText,
                To = new string[] { user.Email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Notifies every address in emails that a branch office was activated. The array becomes
        /// To as given, and a null array makes the sender substitute Settings.DefaultEmailTo.
        /// </summary>
        public static void BranchOfficeActivated(string[] emails, string branchOfficeCode, string branchOfficeName, DateTime activatedDate, string franchiseGroupName)
        {
            // The date is built from Day, Month and Year with no padding or culture formatting, so
            // day 5 of month 3 prints as 5/3/ followed by the year. The time of day is dropped.
            string messageText = string.Format("NOTIFICACION de FRANQUICIA ACTIVADA. \n\n" +
                                               "Se ha activado correctamente la franquicia: {0} - {1} \n\n" +
                                               "Fecha de activación: {2} \n\n" +
                                               "Gestor: {3}",
                                               branchOfficeCode,
                                               branchOfficeName,
                                               activatedDate.Day + "/" + activatedDate.Month + "/" + activatedDate.Year,
                                               franchiseGroupName);

            // The subject repeats the office and group names unencoded, since it is a header and
            // not HTML.
            var messageDto = new MessageDto
            {
                Subject = "Franquicia Activada: " + branchOfficeName + " / Gestor: " + franchiseGroupName,
                HtmlBody = messageText,
                To = emails
            };

            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Mirrors BranchOfficeActivated with deactivation wording and the same day/month/year
        /// formatting. A null emails array likewise falls back to Settings.DefaultEmailTo.
        /// </summary>
        public static void BranchOfficeDeactivated(string[] emails, string branchOfficeCode, string branchOfficeName, DateTime deactivatedDate, string franchiseGroupName)
        {
            string messageText = string.Format("NOTIFICACION de FRANQUICIA DESACTIVADA. \n\n" +
                                               "Se ha desactivado correctamente la franquicia: {0} - {1} \n\n" +
                                               "Fecha de desactivación: {2} \n\n" +
                                               "Gestor: {3}",
                                               branchOfficeCode,
                                               branchOfficeName,
                                               deactivatedDate.Day + "/" + deactivatedDate.Month + "/" + deactivatedDate.Year,
                                               franchiseGroupName);

            var messageDto = new MessageDto
            {
                Subject = "Franquicia Desactivada: " + branchOfficeName + " / Gestor: " + franchiseGroupName,
                HtmlBody = messageText,
                To = emails
            };

            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Mails the processed list file back to the customer as an attachment. The subject uses
        /// the raw name and code, while the body encodes them with HtmlText because it goes through
        /// SendEmailHtml and uses &lt;br/&gt; tags.
        /// </summary>
        public static void CatalogMailing(string customerEmail, string IdCatalog, string pathAttachment, string nameFileProcess)
        {
            string subject = "¡Listo! Finalizó la carga del archivo de la lista " + nameFileProcess + " Cod:" + IdCatalog;
            string messageText = "Se adjunta el archivo cargado en la lista " + HtmlText(nameFileProcess) + " -Cod." + HtmlText(IdCatalog) + ". <br/>" +
                                      " Recuerde que solo los que figuran como Aptos ya puede asignarle puntos Club Briredex. <br/>" +
                                      " Revise los que se procesaron con error.";

            // SendEmailHtml turns pathAttachment into an Attachment. A null path sends the mail
            // without one, and a missing file throws when the attachment is created.
            var messageDto = new MessageDto
            {
                Subject = subject,
                HtmlBody = messageText,
                To = new string[] { customerEmail },
                PlainBody = visualizationErrorMessage,
                Attachment = pathAttachment
            };
            EmailNotifier.SendEmailHtml(messageDto);
        }

        /// <summary>
        /// Plain-text notice of a manual card-loading window. sinceDate and toDate are strings
        /// inserted as given, and the greeting uses only user.FirstName rather than GetFullName.
        /// </summary>
        public static void BranchOfficeManualExchangeActivated(UserDto user, string branchOfficeCode, string branchOfficeName, string sinceDate, string toDate, UserDto userCreatedBy)
        {
            string messageText = string.Format("NOTIFICACION DE HABILITACIÓN DE CARGA MANUAL DE TARJETAS. \n\n" +
                "Estimado/a \n" +
                "{0}: \n\n" +
                "Se ha activado la carga manual de tarjetas para la franquicia: {1} - {2} \n\n" +
                "Fecha de inicio de carga manual: {3} \n" +
                "Fecha finalización carga manual: {4} \n\n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Dudas \n" +
                "-------------------------------------------------------------------------------------------\n" +
                "Si se presenta algún inconveniente, podrá contactarse con: \n" +
                "{5} \n" +
                "email: {6} \n\n\n" +
                "Atentamente, \n" +
                "SmartLoyalty \n", user.FirstName, branchOfficeCode, branchOfficeName, sinceDate, toDate, userCreatedBy.GetFullName(), userCreatedBy.Email);
            var messageDto = new MessageDto
            {
                Subject = "Notificaciones de SmartLoyalty: Activacion de carga manual de tarjetas.",
                HtmlBody = messageText,
                To = new string[] { user.Email }
            };

            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Plain-text notice of a finished export, with its download url and password in the body.
        /// contacsCount uses default integer formatting, so 1500 prints as 1500. moreOneMillion
        /// goes on the next line, so an empty value leaves a blank line.
        /// </summary>
        public static void NewMktExportAction(string email, string exportName, string url, string pass, int contacsCount, string moreOneMillion)
        {
            string messageText = string.Format("NOTIFICACIÓN NUEVO MUESTREO DE ACCIÓN DE EXPORTACIÓN. \n\n" +
                                               "Estimado/a \n\n" +
                                               "Se ha generado una nueva acción de exportación con el nombre: {0}\n\n" +
                                               "Para descargar el archivo generado haga click en el siguiente link: {1} \n" +
                                               "La contraseña para poder visualizar el contenido del mismo es: " + "\n\t" + "{2}" + "\n" +
                                               "La cantidad de contactos abarcados es: {3} \n{4} \n\n" +
                                               "-------------------------------------------------------------------------------------------\n" +
                                               "Atentamente, \n" +
                                               "SmartLoyalty \n", exportName, url, pass, contacsCount, moreOneMillion);

            var messageDto = new MessageDto
            {
                Subject = "SmartLoyalty: Notificación de exportación de socios",
                HtmlBody = messageText,
                To = new string[] { email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Sends a plain-text error report for a marketing action; the body matches
        /// NotifyErrorMktExportAction and only the subject differs. exception is inserted as given,
        /// so the caller decides how much detail reaches the recipient.
        /// </summary>
        public static void NotifyErrorDomainFilterHost(string email, string exportName, int exportId, string exception)
        {
            string messageText = string.Format("SE PRODUJO UN ERROR EN EL PROCESAMIENTO DE LA SIGUIENTE ACCIÓN DE MARKETING: \n\n" +
                                               "Estimado/a \n\n" +
                                               "Se ha generado un error en la acción de marketing con el nombre: {0}\n\n" +
                                               "El ID de la misma es: {1} \n" +
                                               "Excepción: {2} \n" +
                                               "-------------------------------------------------------------------------------------------\n" +
                                               "Atentamente, \n" +
                                               "SmartLoyalty \n", exportName, exportId, exception);

            var messageDto = new MessageDto
            {
                Subject = "ERROR en proceso DomainFilterHost",
                HtmlBody = messageText,
                To = new string[] { email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Same body as NotifyErrorDomainFilterHost; only the subject differs, naming the
        /// member-export process.
        /// </summary>
        public static void NotifyErrorMktExportAction(string email, string exportName, int exportId, string exception)
        {
            string messageText = string.Format("SE PRODUJO UN ERROR EN EL PROCESAMIENTO DE LA SIGUIENTE ACCIÓN DE MARKETING: \n\n" +
                                               "Estimado/a \n\n" +
                                               "Se ha generado un error en la acción de marketing con el nombre: {0}\n\n" +
                                               "El ID de la misma es: {1} \n" +
                                               "Excepción: {2} \n" +
                                               "-------------------------------------------------------------------------------------------\n" +
                                               "Atentamente, \n" +
                                               "SmartLoyalty \n", exportName, exportId, exception);

            var messageDto = new MessageDto
            {
                Subject = "ERROR en proceso de Exportación de socios",
                HtmlBody = messageText,
                To = new string[] { email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Plain-text notice that an export matched nothing. The contact count is written literally
        /// as 0 rather than passed in.
        /// </summary>
        public static void MktExportActionEmpty(string email, string exportName)
        {
            string messageText = string.Format("NOTIFICACIÓN NUEVO MUESTREO DE ACCIÓN DE EXPORTACIÓN. \n\n" +
                                               "Estimado/a \n\n" +
                                               "La acción de exportación con el nombre: {0}\n\n" +
                                               "No ha generado resultados con los filtros que posee \n" +
                                               "Por favor revise los filtros aplicados, para obtener datos. \n" +
                                               "La cantidad de contactos abarcados es: 0 \n\n\n" +
                                               "-------------------------------------------------------------------------------------------\n" +
                                               "Atentamente, \n" +
                                               "SmartLoyalty \n", exportName);

            var messageDto = new MessageDto
            {
                Subject = "SmartLoyalty: Notificación de exportación de socios sin resultados",
                HtmlBody = messageText,
                To = new string[] { email }
            };
            EmailNotifier.SendEmailPlainText(messageDto);
        }

        /// <summary>
        /// Sends a caller-supplied subject and body as HTML to one address. The StringBuilder only
        /// produces the same text again, and the body is not passed through HtmlText, so any markup
        /// in testingBody is rendered.
        /// </summary>
        public static void ControlBalanceMailing(string testingEmail, string testingSubject, string testingBody)
        {
            var messageText = new StringBuilder(testingBody).ToString();

            var messageDto = new MessageDto
            {
                Subject = testingSubject,
                HtmlBody = messageText,
                To = new string[] { testingEmail },
                PlainBody = visualizationErrorMessage
            };
            EmailNotifier.SendEmailHtml(messageDto);
        }
    }
}
