/*
 * Gathers mail configuration and mail text in one static class. The properties read SMTP,
 * sender-address and crypto values from the application's appSettings on every access, with no
 * caching and no validation beyond the numeric and boolean parsing shown. The constants hold
 * Spanish composite-format templates whose {n} placeholders a caller fills with string.Format
 * before sending. Nothing here sends mail or formats a template, so the argument order each
 * template expects is the whole contract with its callers. Since the templates are const, their
 * text is compiled into any assembly that uses them, and literal braces added to a template must
 * be doubled.
 */
namespace VallaLio.Solution.SmartLoyalty.Infrastructure.Notification
{
    public static class Settings
    {
        /// <summary>
        /// Parses the SmtpMailPort setting as an int. A missing key reaches TryParse as null, and
        /// that or non-numeric text makes it fail and leaves port at 0, so callers get 0 rather
        /// than an exception: "587" gives 587, but "587a" or an absent key gives 0.
        /// </summary>
        static public int SmtpMailPort
        {
            get
            {
                int port;
                int.TryParse(System.Configuration.ConfigurationManager.AppSettings["SmtpMailPort"], out port);
                return port;
            }
        }

        /// <summary>
        /// Returns the raw setting string, or null when the key is absent from appSettings; no
        /// trimming or address check happens here.
        /// </summary>
        static public string DefaultEmailTo
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["DefaultEmailTo"];
            }
        }

        /// <summary>
        /// Read the same way as DefaultEmailTo, as are the three sender-address properties that
        /// follow: raw text on each access, null when the key is missing.
        /// </summary>
        static public string DefaultEmailFrom
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["DefaultEmailFrom"];
            }
        }

        static public string InfoEmailFrom
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["InfoEmailFrom"];
            }
        }
        
        static public string BeneficiosEmailFrom
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["BeneficiosEmailFrom"];
            }
        }

        static public string MiOpinionEmailFrom
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["MiOpinionEmailFrom"];
            }
        }

        /// <summary>
        /// The SMTP credentials come straight from plain appSettings text; an absent key gives
        /// null, returned unchanged.
        /// </summary>
        static public string SmtpUser
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SmtpUser"];
            }
        }

        static public string SmtpPassword
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SmtpPassword"];
            }
        }

        /// <summary>
        /// Host name as configured, or null when missing; combined with SmtpMailPort, an absent
        /// port yields 0 even though a host is set.
        /// </summary>
        static public string SmtpServerHost
        {
            get
            {
                return System.Configuration.ConfigurationManager.AppSettings["SmtpServerHost"];
            }
        }

        /// <summary>
        /// bool.TryParse accepts only "true" or "false" in any letter case; any other text, such as
        /// "1" or "yes", or a missing key, leaves enableSsl false.
        /// </summary>
        static public bool SmtpEnableSsl
        {
            get
            {
                bool enableSsl;
                bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["SmtpEnableSsl"], out enableSsl);
                return enableSsl;
            }
        }

        /// <summary>
        /// ASCII encoding gives one byte per character, so the array length equals the configured
        /// string's length, and any non-ASCII character becomes the byte for '?'. A missing key
        /// passes null to GetBytes, which throws ArgumentNullException instead of returning an
        /// empty array. A new array is built on every read, so changing one result does not affect
        /// later reads.
        /// </summary>
        static public byte[] CryptoKey
        {
            get
            {
                return System.Text.Encoding.ASCII.GetBytes(System.Configuration.ConfigurationManager.AppSettings["CryptoKey"]);
            }
        }

        /// <summary>
        /// Built the same way as CryptoKey, so the same length, '?' substitution and missing-key
        /// rules apply.
        /// </summary>
        static public byte[] CryptoIV
        {
            get
            {
                return System.Text.Encoding.ASCII.GetBytes(System.Configuration.ConfigurationManager.AppSettings["CryptoIV"]);
            }
        }


        #region recover password

        /// <summary>
        /// Password-recovery template: {0} follows the salutation, {1} is the link, printed twice
        /// (once as the main link and again for copy and paste), and {2} is the security code. It
        /// needs at least three arguments, or string.Format throws FormatException. The 48-hour
        /// validity is fixed text, not a placeholder, so it does not change with whatever expiry a
        /// caller applies.
        /// </summary>
        public const string RequireRecoverPasswordMessage =
            "Estimado/a \n{0} \n\n" +
            "Ud. ha solicitado cambio de contraseña. \n\n" +
            "Más abajo encontrará información adicional. \n\n" +
            "Para concretar el cambio de contraseña deberá ingresar en el siguiente enlace: \n" +
            "{1} \n\n" +
            "\n" +
            "-------------------------------------------------------------------------------------------\nEn caso de que el enlace no responda \n-------------------------------------------------------------------------------------------\n" +
            "Copie y pegue la dirección completa en su navegador \n" +
            "{1} \n" +
            "\n" +
            "El enlace incluye el siguiente código de seguridad: \n" +
            "{2} \n" +
            "el cual es requerido por el sistema. \n" +
            "\n" +
            "IMPORTANTE: \n" +
            "El código de seguridad tiene vigencia por 48hs. \n"+
            "Pasado tal período perderá validez y será necesario generarlo nuevamente. \n"+
            "Contáctese con el administrador del sistema que le dió el alta.\n(consulte mail de bienvenida) \n" +
            "\n" +
            "\n" +
            "Atentamente, \n" +
            "SmartLoyalty \n";
        /// <summary>
        /// Email-validation template with the same three-placeholder layout as the recovery one
        /// ({0} name, {1} link used twice, {2} code) and the same fixed 48-hour wording, but a
        /// different sign-off.
        /// </summary>
        public const string ValidateEmailAddressMessage =
            "Estimado/a \n{0} \n\n" +
            "Ud. ha solicitado la validación de su casilla de correo electrónico. \n\n" +
            "Para la validación de su casilla de correo electrónico, deberá ingresar al siguiente enlace: \n" +
            "{1} \n\n" +
            "\n" +
            "-------------------------------------------------------------------------------------------\nEn caso de que el enlace no responda \n-------------------------------------------------------------------------------------------\n" +
            "Copie y pegue la dirección completa en su navegador \n" +
            "{1} \n" +
            "\n" +
            "El enlace incluye el siguiente código de seguridad: \n" +
            "{2} \n" +
            "el cual es requerido por el sistema. \n" +
            "\n" +
            "IMPORTANTE: \n" +
            "El código de seguridad tiene vigencia por 48hs. \n" +
            "Pasado tal período perderá validez y será necesario generarlo nuevamente. \n" +
            "Atentamente, \n" +
            "Club Briredex \n";
        /// <summary>
        /// No placeholders, so it can be sent as is; running it through string.Format also works as
        /// long as no braces are added.
        /// </summary>
        public const string SuccessRecoverPasswordMessage =
            "Se ha completado el cambio de contraseña. \n" +
            "Ingrese al sistema desde la página de inicio con sus nuevos datos. \n ";

        #endregion

        #region Configuración de cuenta

        public const string RequireAccountConfirm =
            "Ha modificado los datos de su cuenta. \n" +
            "Los datos fueron actualizados correctamente. \n ";

        /// <summary>
        /// {0} follows the salutation, {1} fills the user-name line and {2} the login address;
        /// three arguments are required.
        /// </summary>
        public const string SuccessRequireAccountConfirm =
            "Estimado/a \n{0} \n\n" +
            "Se han confirmado los datos de su cuenta: \n" +
            "   * User name: {1} \n" +
            "\n" +
            "Para ingresar al sistema acceda a: {2} \n" +
            "\n" +
            "\n" +
            "Atentamente, \n" +
            "SmartLoyalty \n";

        #endregion


        #region Autenticación

        /// <summary>
        /// Instruction block with no placeholders that tells the reader to copy the whole security
        /// code, including any '+' or '=' characters. It begins with blank lines and ends with two
        /// newlines and a space, so text placed after it starts on a fresh paragraph.
        /// </summary>
        public const string EspecifyToken = " \n" +
                                            " \n" +
                                            " Debe incluir en siguiente código de seguridad. \n" +
                                            " \n" +
                                            " Seleccione todos los caracteres que componen el código, incluyendo signos '+' y/o '=' cópielo presionando CTRL + C, por último, haga clic en la casilla con nombre 'Código de Seguridad' y peguelo presionando CTRL + V: \n\n ";

        /// <summary>
        /// First-login template needing five arguments: {0} name, {1} activation link (twice), {2}
        /// security code, {3} the user-name prefix shown in quotes, and {4}, which follows
        /// "perteneciente" directly with no preposition, so the argument supplies the words that
        /// complete that phrase.
        /// </summary>
        public const string FirstLoginMessage =
            "Estimado/a \n{0} \n\n" +
            "Ud. ha ingresado por primera vez a SmartLoyalty. \n\n" +
            "Ahora está en condiciones de activar su cuenta para comenzar a trabajar con el sistema. \n\n"+
            "Más abajo encontrará información detallada del proceso de activación. \n\n" +
            "Para ACTIVAR su cuenta deberá ingresar en el siguiente enlace: \n" +
            "{1} \n\n" +
            "\n" +
            "-------------------------------------------------------------------------------------------\nEn caso de que el enlace no responda \n-------------------------------------------------------------------------------------------\n" +
            "Copie y pegue la dirección completa en su navegador \n" +
            "{1} \n" +
            "\n" +
            "El enlace incluye el siguiente código de seguridad: \n" +
            "{2} \n" +
            "el cual es requerido por el sistema. \n" +
            "\n" +
            "IMPORTANTE: \n" +
            "El código de seguridad tiene vigencia por 48hs. \n" +
            "Pasado tal período perderá validez y será necesario generarlo nuevamente. \n" +
            "Contáctese con el administrador del sistema que le dió el alta.\n(consulte mail de bienvenida) \n" +
            "\n" +
            "\n" +
            "-------------------------------------------------------------------------------------------\nActivación de Cuenta \n-------------------------------------------------------------------------------------------\n"+
            "El proceso de activación le demandará que cambie su nombre de usuario. \n"+
            "\n" +
            "Note que su nombre de usuario siempre será precedido por el prefijo \"{3}\", \n"+
            "indicando que Ud. es staff perteneciente {4}. \n" +
            "\n" +
            "\n" +
            "Atentamente, \n" +
            "SmartLoyalty \n";
        /// <summary>
        /// Field labels ending in a space, so a value can be concatenated straight after them.
        /// </summary>
        public const string UserName = "Usuario: ";
        public const string Password = "Contraseña: ";

        #endregion

        #region clientes gridol

        /// <summary>
        /// Welcome text with a single placeholder, {0}, after the salutation.
        /// </summary>
        public const string NewCustomerPendingAffiliate =
        "Estimado/a \n{0} \n\n" +
        "Bienvenido a Club Briredex: \n\n" +
        "El proceso de alta esta casi completo, ahora solo tiene que dirigirse a su heladería mas cercana para retirar su tarjeta. \n\n" +
        "No olvide llevar su DNI. \n" +
        "Atentamente, \n" +
        "Club Briredex \n";
        /// <summary>
        /// Cancellation template whose {2} (the number of days before the unsubscription takes
        /// effect) appears in the text before {1} (the cancel link, printed twice). string.Format
        /// places values by index, not by position in the text, so arguments go as (name, link,
        /// days). For example, days 30 renders "a los 30 días".
        /// </summary>
        public const string CustomerUnsubscriptionEmailForCancel =
            "Estimado/a \n{0} \n\n" +
            "Has solicitado la baja de Club Briredex. \n\n" +

            "Recordá: " +
            "\n" +
            "- La baja entrará en vigencia a los {2} días, a partir de hoy. \n" +
            "- Si deseas cancelar la solicitud baja, deberás ingresar en el siguiente enlace: \n" +
            "{1} \n\n" +
            "\n" +
            "-------------------------------------------------------------------------------------------\nEn caso de que el enlace no responda \n-------------------------------------------------------------------------------------------\n" +
            "Copia y pega la dirección completa en tu navegador \n" +
            "{1} \n" +
            "\n" +
            "IMPORTANTE: \n" +
            "Sólo podrás cancelar la solicitud de baja, si ésta aún no ha entrado en vigencia. \n" +
            "Una vez procesada la baja, esta no podrá ser cancelada. \n" +
            "\n" +
            "Atentamente, \n" +
            "Club Briredex \n";

        #endregion

        #region Account
        /// <summary>
        /// Staff welcome template needing eight arguments: {0} name, {1} user name, {2} password,
        /// {3} login address (twice), {4} and {5} the registering person's name and email (each
        /// twice), {6} the user-name prefix, and {7}, which completes the "perteneciente" phrase as
        /// in FirstLoginMessage.
        /// </summary>
        public const string CreateStaff =
            "Estimado/a \n{0} \n\n" +
            "Bienvenido a SmartLoyalty ! \n" +
            "Sistema de fidelización de clientes Briredex. \n\n" +
            "Ud. ha sido registrado exitósamente como usuario del sistema. \n" +
            "A continuación se detalla información de su cuenta: \n" +
            "\n" +
            "   * User name: {1} \n" +
            "   * Password: {2} (Debe respetar Mayúsculas/Minúsculas) \n" +
            "\n" +
            "Más abajo encontrará información detallada del sistema y su uso. \n" +
            "\n" +
            "Para ingresar al sistema acceda a: {3} \n"+
            "ingresando sus datos de usuario y password. \n" +
            "\n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Acerca de SmartLoyalty \n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Desde el sistema Ud. podrá realizar toda la gestión referida a \n" +
            "la fidelización de clientes, según el perfil que le ha sido asignado \n" +
            "por el Administrador del sistema. \n" +
            "\n" +
            "Ud. ha sido registrado por: {4}; \n" +
            "email: {5} \n" +
            "\n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Trabajando con SmartLoyalty \n" +
            "Activación de cuenta \n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "La primera vez que ingrese a SmartLoyalty, Ud será guiado para \n" +
            "activar su cuenta y cambiar su contraseña. \n" +
            "\n" +
            "El proceso de activación le demandará que cambie su nombre de usuario. \n" +
            "\n" +
            "Note que éste siempre será precedido por el prefijo \"{6}\", \n" +
            "indicando que Ud. es staff perteneciente {7}. \n" +
            "\n" +
            "Para ingresar al sistema haga click en: {3} \n" +
            "\n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Dudas \n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Si se presenta algún inconveniente, podrá contactarse con: \n" +
            "{4} \n" +
            "email: {5} \n" +
            "\n" +
            "\n" +
            "Atentamente, \n" +
            "SmartLoyalty \n";

        /// <summary>
        /// Same layout as CreateStaff up to {6}, but with no {7}, so seven arguments suffice.
        /// Passing the same eight arguments used for CreateStaff also works, because string.Format
        /// ignores extra arguments.
        /// </summary>
        public const string CreateAdminFranchise =
            "Estimado/a \n{0} \n\n" +
            "Bienvenido a SmartLoyalty ! \n" +
            "Sistema de fidelización de clientes Briredex. \n\n" +
            "Ud. ha sido registrado exitósamente como usuario del sistema. \n" +
            "A continuación se detalla información de su cuenta: \n" +
            "\n" +
            "   * User name: {1} \n" +
            "   * Password: {2} (Debe respetar Mayúsculas/Minúsculas) \n" +
            "\n" +
            "Más abajo encontrará información detallada del sistema y su uso. \n" +
            "\n" +
            "Para ingresar al sistema acceda a: {3} \n" +
            "ingresando sus datos de usuario y password. \n" +
            "\n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Acerca de SmartLoyalty \n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Desde el sistema Ud. podrá realizar toda la gestión referida a \n" +
            "la administración de personal para la franquicia, \n" +
            "según el perfil que le ha sido asignado por un representante de VallaLio. \n" +
            "\n" +
            "Ud. ha sido registrado por: {4}; \n" +
            "email: {5} \n" +
            "\n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Trabajando con SmartLoyalty \n" +
            "Activación de cuenta \n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "La primera vez que ingrese a SmartLoyalty, Ud será guiado para \n" +
            "activar su cuenta y cambiar su contraseña. \n" +
            "\n" +
            "El proceso de activación le demandará que cambie su nombre de usuario. \n" +
            "\n" +
            "Note que éste siempre será precedido por el prefijo \"{6}\", \n" +
            "indicando que Ud. es el administrador de la franquicia. \n" +
            "\n" +
            "Para ingresar al sistema haga click en: {3} \n" +
            "\n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Dudas \n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Si se presenta algún inconveniente, podrá contactarse con: \n" +
            "{4} \n" +
            "email: {5} \n" +
            "\n" +
            "\n" +
            "Atentamente, \n" +
            "SmartLoyalty \n";

        #endregion

        #region Notificaciones

        /// <summary>
        /// {0} and {1}, joined by " - ", identify the franchise, {2} is the activation date and {3}
        /// the manager. A DateTime passed as {2} is formatted with the current culture unless the
        /// caller formats it first. The text has no trailing newline.
        /// </summary>
        public const string BranchOfficeActivated = "NOTIFICACION de FRANQUICIA ACTIVADA. \n" +
                                                    "\n" +
                                                    "Se ha activado correctamente la franquicia: {0} - {1} \n" +
                                                    "\n" +
                                                    "Fecha de activación: {2} \n" +
                                                    "\n" +
                                                    "Gestor: {3}";

        /// <summary>
        /// Mirrors BranchOfficeActivated with the same four arguments in the same order, worded for
        /// deactivation.
        /// </summary>
        public const string BranchOfficeDeactivated = "NOTIFICACION de FRANQUICIA DESACTIVADA. \n" +
                                                    "\n" +
                                                    "Se ha desactivado correctamente la franquicia: {0} - {1} \n" +
                                                    "\n" +
                                                    "Fecha de desactivación: {2} \n" +
                                                    "\n" +
                                                    "Gestor: {3}";

        /// <summary>
        /// Manual card-load template needing seven arguments: {0} name, {1} and {2} the franchise,
        /// {3} start date, {4} end date, and {5} and {6} the contact name and email.
        /// </summary>
        public const string BranchOfficeManualExchangeActivated =
            "NOTIFICACION DE HABILITACIÓN DE CARGA MANUAL DE TARJETAS. \n" +
            "\n" +
            "Estimado/a \n{0}: \n" +
            "\n" +
            "Se ha activado la carga manual de tarjetas para la franquicia: {1} - {2} \n" +
            "\n" +
            "Fecha de inicio de carga manual: {3} \n" +
            "Fecha finalización carga manual: {4} \n" +
            "\n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Dudas \n" +
            "-------------------------------------------------------------------------------------------" +
            "\n" +
            "Si se presenta algún inconveniente, podrá contactarse con: \n" +
            "{5} \n" +
            "email: {6} \n" +
            "\n" +
            "\n" +
            "Atentamente, \n" +
            "SmartLoyalty \n";

        #endregion

        #region suscripcion beneficios

        /// <summary>
        /// {0} and {1} follow the salutation, separated by a single space; two arguments are
        /// required.
        /// </summary>
        public const string CustomerPromotionSubscribed =
           "Estimado/a \n{0} {1} \n\n" +
           "Se ha confirmado su suscripción a los contenidos publicitarios de Club Briredex. \n" +
           "Pronto recibirá toda la información sobre las promociones vigentes. \n" +
           "Atentamente, \n" +
           "SmartLoyalty \n";

        /// <summary>
        /// Same salutation as the subscription template, plus {2}, the link for subscribing again;
        /// three arguments are required.
        /// </summary>
        public const string CustomerPromotionUnsubscribed =
            "Estimado/a \n{0} {1} \n\n" +
            "Se ha confirmado su desuscripción a los contenidos publicitarios de Club Briredex. \n" +
            "Si desea volver a recibir toda la información del programa, haga clic en el siguiente enlace y siga las instrucciones en pantalla. \n" +
            "{2} \n" +
            "\n" +
            "\n" +
            "Atentamente, \n" +
            "SmartLoyalty \n";

        #endregion

        #region Promociones

        /// <summary>
        /// {0} is the promotion title, {1}, {2} and {3} are body blocks each starting a new
        /// paragraph, and {4} and {5} are the contact name and email. An empty block still leaves
        /// its blank lines in the message.
        /// </summary>
        public const string PromotionMessage =
        "Estimado/a franquiciado/a: \n" +
        "Tenemos nueva información que queremos compartir con ud.: \n\n" +
        "Promoción: {0} \n" +
        "\n {1} " +
        "\n\n {2} " +
        "\n\n {3} \n" +
        "-------------------------------------------------------------------------------------------\nSi se presenta algún inconveniente, podrá contactarse con: \n" +
        "{4} \n" +
        "Email: {5} \n" +
        "\n" +
        "\n" +
        "Atentamente, \n" +
        "SmartLoyalty \n";

        #endregion

        #region Export for Marketing

        /// <summary>
        /// Export notice needing five arguments: {0} action name, {1} download link, {2} the file's
        /// viewing password on its own tab-indented line, {3} the contact count, and {4}, which is
        /// placed on the line after the count.
        /// </summary>
        public const string SuccesMktExportAction =
            "NOTIFICACIÓN NUEVO MUESTREO DE ACCIÓN DE EXPORTACIÓN. \n\n" +
            "Estimado/a \n\n"+
            "Se ha generado una nueva acción de exportación con el nombre: {0}\n\n" + 
            "Para descargar el archivo generado haga click en el siguiente link: {1} " +
            "\nLa contraseña para poder visualizar el contenido del mismo es: \n\t" + 
            "{2}\n" +
            "La cantidad de contactos abarcados es: {3} \n{4} " + 
            "\n\n-------------------------------------------------------------------------------------------" +
            "\nAtentamente, \n" +
            "SmartLoyalty \n";

        /// <summary>
        /// {0} is the action name, {1} its ID and {2} the error. Passing an Exception object as {2}
        /// inserts its ToString(), which includes the stack trace, while passing its Message
        /// inserts only the message text.
        /// </summary>
        public const string ErrorMktAction =
            "SE PRODUJO UN ERROR EN EL PROCESAMIENTO DE LA SIGUIENTE ACCIÓN DE MARKETING: \n\n" +
            "Estimado/a \n\n" +
            "Se ha generado un error en la acción de marketing con el nombre: {0}\n\n" +
            "El ID de la misma es: {1} " +
            "\nExcepción: {2} " +
            "\n-------------------------------------------------------------------------------------------" +
            "\nAtentamente, \n" +
            "SmartLoyalty \n";

        /// <summary>
        /// Takes only {0}; unlike SuccesMktExportAction, the contact count is written as a literal
        /// 0 rather than a placeholder.
        /// </summary>
        public const string MktExportActionEmpty =
            "NOTIFICACIÓN NUEVO MUESTREO DE ACCIÓN DE EXPORTACIÓN. \n\n" +
            "Estimado/a \n\n" +
            "La acción de exportación con el nombre: {0}\n\n" +
            "No ha generado resultados con los filtros que posee \nPor favor revise los filtros aplicados, para obtener datos. \nLa cantidad de contactos abarcados es: 0 " +
            "\n\n\n-------------------------------------------------------------------------------------------" +
            "\nAtentamente, \n" +
            "SmartLoyalty \n";


        #endregion
    }

}
