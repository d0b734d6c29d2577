/*
 * Supplies the Spanish notification texts as composite-format constants and reads the SMTP,
 * sender-address and crypto values from appSettings on every access, with no caching. Slots count
 * up from {0} and some repeat: RequireRecoverPasswordMessage prints {1} twice, and CreateStaff
 * prints {3}, {4} and {5} twice. String.Format therefore needs one argument per distinct index,
 * eight for CreateStaff and three for CustomerUnsubscriptionEmailForCancel, and fewer make it
 * throw FormatException. Because the texts are const, they are copied into every assembly compiled
 * against them, so an edit reaches callers only after they are rebuilt. String settings return
 * null when their key is missing, while SmtpMailPort and SmtpEnableSsl fall back to 0 and false.
 */
using System.Configuration;
using System.Text;

namespace VallaLio.Solution.SmartLoyalty.Notification
{
    /// <summary>
    /// Parámetros de configuración para uso de los servicios de Notificación.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Mensaje de envío de contraseña cuando efectúa una solicitud de recuperación de la misma.
        /// </summary>
        public const string RequireRecoverPasswordMessage = "Estimado/a \n{0} \n\nUd. ha solicitado cambio de contraseña. "
                                + "\n\nMás abajo encontrará información adicional. "
                                + "\n\nPara concretar el cambio de contraseña deberá ingresar en el siguiente enlace: "
                                + "\n{1} \n"
                                + "\n\n-------------------------------------------------------------------------------------------"
                                + "\nEn caso de que el enlace no responda "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nCopie y pegue la dirección completa en su navegador "
                                + "\n{1} \n"
                                + "\nEl enlace incluye el siguiente código de seguridad: "
                                + "\n{2} \n"
                                + "el cual es requerido por el sistema. \n"
                                + "\nIMPORTANTE: "
                                + "\nEl código de seguridad tiene vigencia por 48hs. "
                                + "\nPasado tal período perderá validez y será necesario generarlo nuevamente. "
                                + "\nContáctese con el administrador del sistema que le dió el alta."
                                + "\n(consulte mail de bienvenida) "
                                + "\n"
                                + "\n"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        /// <summary>
        /// Mensaje de validación de la casilla de correo electrónico.
        /// </summary>
        public const string ValidateEmailAddressMessage = "Estimado/a \n{0} "
                                + "\n\nUd. ha solicitado la validación de su casilla de correo electrónico. "
                                + "\n\nPara la validación de su casilla de correo electrónico, deberá ingresar al siguiente enlace: "
                                + "\n{1} \n"
                                + "\n\n-------------------------------------------------------------------------------------------"
                                + "\nEn caso de que el enlace no responda "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nCopie y pegue la dirección completa en su navegador "
                                + "\n{1} \n"
                                + "\nEl enlace incluye el siguiente código de seguridad: "
                                + "\n{2} \n"
                                + "el cual es requerido por el sistema. \n"
                                + "\nIMPORTANTE: "
                                + "\nEl código de seguridad tiene vigencia por 48hs. "
                                + "\nPasado tal período perderá validez y será necesario generarlo nuevamente. "
                                + "\nAtentamente, "
                                + "\nClub Briredex \n";

        /// <summary>
        /// Mensaje de éxito en la modificación de cuenta por solicitus de recuperación de la misma.
        /// </summary>
        public const string SuccessRecoverPasswordMessage = "Se ha completado el cambio de contraseña. "
                                + "\nIngrese al sistema desde la página de inicio con sus nuevos datos. "
                                + "\n ";

        /// <summary>
        /// Mensaje de confirmación de actualización de cuenta.
        /// </summary>
        public const string RequireAccountConfirm = "Ha modificado los datos de su cuenta. "
                                + "\nLos datos fueron actualizados correctamente. "
                                + "\n ";

        /// <summary>
        /// Mensaje de confirmación de actualización de cuenta.
        /// </summary>
        public const string SuccessRequireAccountConfirm = "Estimado/a \n{0} \n"
                                + "\nSe han confirmado los datos de su cuenta: "
                                + "\n   * User name: {1} \n"
                                + "\nPara ingresar al sistema acceda a: {2} \n"
                                + "\n"
                                + "\nAtentamente, \nSmartLoyalty \n";


        /// <summary>
        /// Línea que le solicita al usuario que incluya el código de seguridad en forma textual.
        /// </summary>
        public const string EspecifyToken = " \n \n "
                                + "Debe incluir en siguiente código de seguridad. \n \n "
                                + "Seleccione todos los caracteres que componen el código, incluyendo signos '+' y/o '=' "
                                + "cópielo presionando CTRL + C, por último, "
                                + "haga clic en la casilla con nombre 'Código de Seguridad' y peguelo presionando CTRL + V: "
                                + "\n\n "; 

        /// <summary>
        /// Mensaje de notificación de primera vez que ingresa al sistema.
        /// </summary>
        public const string FirstLoginMessage = "Estimado/a \n{0} "
                                + "\n\nUd. ha ingresado por primera vez a SmartLoyalty. "
                                + "\n\nAhora está en condiciones de activar su cuenta para comenzar a trabajar con el sistema. "
                                + "\n\nMás abajo encontrará información detallada del proceso de activación. "
                                + "\n\nPara ACTIVAR su cuenta deberá ingresar en el siguiente enlace: "
                                + "\n{1} \n"
                                + "\n\n-------------------------------------------------------------------------------------------"
                                + "\nEn caso de que el enlace no responda "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nCopie y pegue la dirección completa en su navegador "
                                + "\n{1} \n"
                                + "\nEl enlace incluye el siguiente código de seguridad: "
                                + "\n{2} \n"
                                + "el cual es requerido por el sistema. \n"
                                + "\nIMPORTANTE: "
                                + "\nEl código de seguridad tiene vigencia por 48hs. "
                                + "\nPasado tal período perderá validez y será necesario generarlo nuevamente. "
                                + "\nContáctese con el administrador del sistema que le dió el alta."
                                + "\n(consulte mail de bienvenida) "
                                + "\n"
                                + "\n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nActivación de Cuenta "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nEl proceso de activación le demandará que cambie su nombre de usuario. "
                                + "\n"
                                + "\nNote que su nombre de usuario siempre será precedido por el prefijo \"{3}\", "
                                + "\nindicando que Ud. es staff perteneciente {4}. "
                                + "\n"
                                + "\n"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        /// <summary>
        /// Mensaje de notificación al crear un nuevo cliente pendiente de obtener su tarjeta en sucursal.
        /// </summary>
        public const string NewCustomerPendingAffiliate = "Estimado/a \n{0} "
                                + "\n\nBienvenido a Club Briredex: "
                                + "\n\nEl proceso de alta esta casi completo, ahora solo tiene que dirigirse a su heladería mas cercana para retirar su tarjeta. "
                                + "\n\nNo olvide llevar su DNI. "
                                + "\nAtentamente, "
                                + "\nClub Briredex \n";

        /// <summary>
        /// Mensaje de notificación de solicitud de baja, con el enlace para cancelarla.
        /// </summary>
        public const string CustomerUnsubscriptionEmailForCancel = "Estimado/a \n{0} "
                                + "\n\nHas solicitado la baja de Club Briredex. "
                                + "\n\nRecordá: "
                                + "\n- La baja entrará en vigencia a los {2} días, a partir de hoy. "
                                + "\n- Si deseas cancelar la solicitud baja, deberás ingresar en el siguiente enlace: "
                                + "\n{1} \n"
                                + "\n\n-------------------------------------------------------------------------------------------"
                                + "\nEn caso de que el enlace no responda "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nCopia y pega la dirección completa en tu navegador "
                                + "\n{1} "
                                + "\n"
                                + "\nIMPORTANTE: "
                                + "\nSólo podrás cancelar la solicitud de baja, si ésta aún no ha entrado en vigencia. "
                                + "\nUna vez procesada la baja, esta no podrá ser cancelada. "
                                + "\n"
                                + "\nAtentamente, "
                                + "\nClub Briredex \n";

        /// <summary>
        /// Mensaje de crear un nuevo staff.
        /// </summary>
        public const string CreateStaff = "Estimado/a \n{0} "
                                + "\n\nBienvenido a SmartLoyalty ! "
                                + "\nSistema de fidelización de clientes Briredex. "
                                + "\n\nUd. ha sido registrado exitósamente como usuario del sistema. "
                                + "\nA continuación se detalla información de su cuenta: "
                                + "\n\n   * User name: {1} "
                                + "\n   * Password: {2} (Debe respetar Mayúsculas/Minúsculas) \n"
                                + "\nMás abajo encontrará información detallada del sistema y su uso. \n"
                                + "\nPara ingresar al sistema acceda a: {3} "
                                + "\ningresando sus datos de usuario y password. "
                                + "\n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nAcerca de SmartLoyalty "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nDesde el sistema Ud. podrá realizar toda la gestión referida a "
                                + "\nla fidelización de clientes, según el perfil que le ha sido asignado "
                                + "\npor el Administrador del sistema. \n"
                                + "\nUd. ha sido registrado por: {4}; " 
                                + "\nemail: {5} \n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nTrabajando con SmartLoyalty "
                                + "\nActivación de cuenta "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nLa primera vez que ingrese a SmartLoyalty, Ud será guiado para "
                                + "\nactivar su cuenta y cambiar su contraseña. "
                                + "\n"
                                + "\nEl proceso de activación le demandará que cambie su nombre de usuario. "
                                + "\n"
                                + "\nNote que éste siempre será precedido por el prefijo \"{6}\", "
                                + "\nindicando que Ud. es staff perteneciente {7}. "
                                + "\n"
                                + "\nPara ingresar al sistema haga click en: {3} "
                                + "\n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nDudas "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nSi se presenta algún inconveniente, podrá contactarse con: "
                                + "\n{4} " 
                                + "\nemail: {5} \n" 
                                + "\n"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        /// <summary>
        /// Mensaje de crear un nuevo staff administrador y encargado de la franquicia.
        /// </summary>
        public const string CreateAdminFranchise = "Estimado/a \n{0} "
                                + "\n\nBienvenido a SmartLoyalty ! "
                                + "\nSistema de fidelización de clientes Briredex. "
                                + "\n\nUd. ha sido registrado exitósamente como usuario del sistema. "
                                + "\nA continuación se detalla información de su cuenta: "
                                + "\n\n   * User name: {1} "
                                + "\n   * Password: {2} (Debe respetar Mayúsculas/Minúsculas) \n"
                                + "\nMás abajo encontrará información detallada del sistema y su uso. \n"
                                + "\nPara ingresar al sistema acceda a: {3} "
                                + "\ningresando sus datos de usuario y password. "
                                + "\n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nAcerca de SmartLoyalty "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nDesde el sistema Ud. podrá realizar toda la gestión referida a "
                                + "\nla administración de personal para la franquicia, "
                                + "\nsegún el perfil que le ha sido asignado por un representante de VallaLio. \n"
                                + "\nUd. ha sido registrado por: {4}; "
                                + "\nemail: {5} \n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nTrabajando con SmartLoyalty "
                                + "\nActivación de cuenta "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nLa primera vez que ingrese a SmartLoyalty, Ud será guiado para "
                                + "\nactivar su cuenta y cambiar su contraseña. "
                                + "\n"
                                + "\nEl proceso de activación le demandará que cambie su nombre de usuario. "
                                + "\n"
                                + "\nNote que éste siempre será precedido por el prefijo \"{6}\", "
                                + "\nindicando que Ud. es el administrador de la franquicia. "
                                + "\n"
                                + "\nPara ingresar al sistema haga click en: {3} "
                                + "\n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nDudas "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nSi se presenta algún inconveniente, podrá contactarse con: "
                                + "\n{4} "
                                + "\nemail: {5} \n"
                                + "\n"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        
        /// <summary>
        /// Mensaje de activación de Sucursal (Franquicia).
        /// </summary>
        public const string BranchOfficeActivated = "NOTIFICACION de FRANQUICIA ACTIVADA. \n"
                                + "\nSe ha activado correctamente la franquicia: {0} - {1} \n"
                                + "\nFecha de activación: {2} \n"
                                + "\nGestor: {3}";

        /// <summary>
        /// Mensaje de desactivación de Sucursal (Franquicia).
        /// </summary>
        public const string BranchOfficeDeactivated = "NOTIFICACION de FRANQUICIA DESACTIVADA. \n"
                                + "\nSe ha desactivado correctamente la franquicia: {0} - {1} \n"
                                + "\nFecha de desactivación: {2} \n"
                                + "\nGestor: {3}";

        /// <summary>
        /// Mensaje de notificación a destinatario con perfil administrativo.
        /// Informa que el sistema ya esta habilitado para efectuar la carga manual de tarjetas.
        /// </summary>
        public const string BranchOfficeManualExchangeActivated = "NOTIFICACION DE HABILITACIÓN DE CARGA MANUAL DE TARJETAS. "
                                + "\n\nEstimado/a \n{0}: "
                                + "\n"
                                + "\nSe ha activado la carga manual de tarjetas para la franquicia: {1} - {2} \n"
                                + "\nFecha de inicio de carga manual: {3} "
                                + "\nFecha finalización carga manual: {4} \n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nDudas "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nSi se presenta algún inconveniente, podrá contactarse con: "
                                + "\n{5} "
                                + "\nemail: {6} \n"
                                + "\n"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        /// <summary>
        /// Mensaje de confirmación por la suscripción a los contenidos de la campaña de marketing.
        /// </summary>
        public const string CustomerPromotionSubscribed = "Estimado/a \n{0} {1} \n"
                                + "\nSe ha confirmado su suscripción a los contenidos publicitarios de Club Briredex. "
                                + "\nPronto recibirá toda la información sobre las promociones vigentes. "
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        /// <summary>
        /// Mensaje de baja de la suscripción a los contenidos de la campaña de marketing.
        /// </summary>
        public const string CustomerPromotionUnsubscribed = "Estimado/a \n{0} {1} \n"
                                + "\nSe ha confirmado su desuscripción a los contenidos publicitarios de Club Briredex. "
                                + "\nSi desea volver a recibir toda la información del programa, haga clic en el siguiente enlace y siga las instrucciones en pantalla. "
                                + "\n{2} \n"
                                + "\n"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        /// <summary>
        /// Mensaje de nueva campaña en st.
        /// </summary>
        public const string PromotionMessage = "Estimado/a franquiciado/a: \n"
                                + "Tenemos nueva información que queremos compartir con ud.: \n"
                                + "\nPromoción: {0} "
                                + "\n\n {1} "
                                + "\n\n {2} "
                                + "\n\n {3} "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nSi se presenta algún inconveniente, podrá contactarse con: "
                                + "\n{4} "
                                + "\nEmail: {5} \n"
                                + "\n"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        /// <summary>
        /// Mensaje de acción de exportación de usuarios a conteniendo datos de ubicación del archivo.
        /// </summary>
        public const string SuccesMktExportAction = "NOTIFICACIÓN NUEVO MUESTREO DE ACCIÓN DE EXPORTACIÓN. "
                                + "\n\nEstimado/a "
                                + "\n\nSe ha generado una nueva acción de exportación con el nombre: {0}"
                                + "\n\nPara descargar el archivo generado haga click en el siguiente link: "
                                + "{1} \nLa contraseña para poder visualizar el contenido del mismo es: \n\t{2}\nLa cantidad de contactos abarcados es: {3} \n{4} "
                                + "\n"
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";

        /// <summary>
        /// Mensaje de error en la acción de exportación de usuarios.
        /// </summary>
        public const string ErrorMktAction = "SE PRODUJO UN ERROR EN EL PROCESAMIENTO DE LA SIGUIENTE ACCIÓN DE MARKETING: "
                                + "\n\nEstimado/a "
                                + "\n\nSe ha generado un error en la acción de marketing con el nombre: {0}"
                                + "\n\nEl ID de la misma es: {1} \nExcepción: {2} "
                                + "\n-------------------------------------------------------------------------------------------"
                                + "\nAtentamente, "
                                + "\nSmartLoyalty \n";
        /// <summary>
        /// Mensaje de acción de exportación pero con numero <c>0</c> de resultados.
        /// </summary>
        public const string MktExportActionEmpty =
            "NOTIFICACIÓN NUEVO MUESTREO DE ACCIÓN DE EXPORTACIÓN. "
            + "\n\nEstimado/a \n\nLa acción de exportación con el nombre: {0}\n\nNo ha generado resultados con los filtros que posee "
            + "\nPor favor revise los filtros aplicados, para obtener datos. "
            + "\nLa cantidad de contactos abarcados es: 0 "
            + "\n\n"
            + "\n-------------------------------------------------------------------------------------------"
            + "\nAtentamente, "
            + "\nSmartLoyalty \n";

		/// <summary>
		/// Texto generico que se utiliza 
		/// en el cuerpo del mail sobre el texto del usuario.
		/// </summary>
		public const string UserName = "Usuario: ";
		/// <summary>
		/// Texto generico que se utiliza 
		/// en el cuerpo del mail sobre el texto de la contraseña.
		/// </summary>
		public const string Password = "Contraseña: ";

        /// <summary>
        /// Define el puerto del servidor SMTP por el cual se envian los email.
        /// </summary>
        public static int SmtpMailPort
        {
            // Reads the SmtpMailPort entry and turns it into an int without throwing for bad
            // configuration text. The caller gets whatever TryParse left in the local, not a
            // checked port. The value is not limited to a port range here, so a configured 70000
            // comes back as 70000.
            get
            {
                // Needs no initial value because TryParse always assigns its out parameter and
                // writes 0 when parsing fails.
                int port;
                // The boolean result of TryParse is discarded, so only the value reaches the
                // caller. With the default integer style, "587" gives 587 and " 25 " gives 25,
                // because surrounding white space is allowed. "25a", "2.5" and an empty string
                // give 0. "99999999999" overflows Int32 and also gives 0. A missing key makes the
                // indexer return null, which TryParse turns into 0 as well. "-1" parses and is
                // returned as -1.
                int.TryParse(ConfigurationManager.AppSettings["SmtpMailPort"], out port);
                // A returned 0 is ambiguous, since it comes both from a configured "0" and from
                // any text that could not be parsed, and the result alone cannot tell them apart.
                return port;
            }
        }

        /// <summary>
        /// Define la dirección por defecto a enviar los email.
        /// </summary>
        public static string DefaultEmailTo { get { return ConfigurationManager.AppSettings["DefaultEmailTo"]; } }

        /// <summary>
        /// Define la dirección por defecto del remitente a enviar los email.
        /// </summary>
        public static string DefaultEmailFrom { get { return ConfigurationManager.AppSettings["DefaultEmailFrom"]; } }

        /// <summary>
        /// Define la dirección por defecto del remitente a enviar los email.
        /// </summary>
        public static string InfoEmailFrom { get { return ConfigurationManager.AppSettings["InfoEmailFrom"]; } }

        /// <summary>
        /// Define la dirección por defecto del remitente a enviar los email.
        /// </summary>
        public static string BeneficiosEmailFrom { get { return ConfigurationManager.AppSettings["BeneficiosEmailFrom"]; } }

        /// <summary>
        /// Define la dirección por defecto del remitente a enviar los email.
        /// </summary>
        public static string MiOpinionEmailFrom { get { return ConfigurationManager.AppSettings["MiOpinionEmailFrom"]; } }

        /// <summary>
        /// Define el usuario autorizado en el servidor SMTP a enviar los email.
        /// </summary>
        public static string SmtpUser { get { return ConfigurationManager.AppSettings["SmtpUser"]; } }
        /// <summary>
        /// Define el password del usuario autorizado en el servidor SMTP a enviar los email.
        /// </summary>
        public static string SmtpPassword { get { return ConfigurationManager.AppSettings["SmtpPassword"]; } }

        /// <summary>
        /// Define la dirección del servidor SMTP.
        /// </summary>
        public static string SmtpServerHost { get { return ConfigurationManager.AppSettings["SmtpServerHost"]; } }

        /// <summary>
        /// Cuando es TRUE el uso del envío del email es encriptar los datos con SSL.
        /// </summary>
        public static bool SmtpEnableSsl
        {
            // Yields true only when the SmtpEnableSsl entry is text that Boolean.TryParse accepts
            // as true. Every other case, including a missing key, yields false, so an absent or
            // misspelled setting leaves the flag off instead of raising an error.
            get
            {
                // Needs no initial value because TryParse always assigns this out variable and
                // writes false whenever parsing fails.
                bool enableSsl;
                // Matching ignores case and surrounding white space, so "true", "True" and " TRUE
                // " give true and "false" gives false. Other common spellings of a flag, such as
                // "1", "yes" or "on", are not recognised. For those, TryParse returns false and
                // leaves enableSsl false, so such a setting turns the flag off without any error.
                // A null from a missing key follows the same path, and the success flag is
                // discarded as in SmtpMailPort.
                bool.TryParse(ConfigurationManager.AppSettings["SmtpEnableSsl"], out enableSsl);
                return enableSsl;
            }
        }

        /// <summary>
        /// Encodes the CryptoKey setting character by character with the ASCII encoding, giving
        /// exactly one byte per character: a 16-character setting gives a 16-byte array and a
        /// 32-character one a 32-byte array. Characters outside the 7-bit range are replaced by the
        /// byte for '?'. A missing key passes null to GetBytes, which throws ArgumentNullException
        /// on each read instead of returning an empty array. A new array is built on every access,
        /// so changes a caller makes to its copy do not affect later reads.
        /// </summary>
        public static byte[] CryptoKey { get { return Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["CryptoKey"]); } }
        /// <summary>
        /// Built the same way from its own CryptoIV entry, independently of CryptoKey. No length is
        /// enforced here, so the array is exactly as long as the configured text, and each read
        /// returns a fresh array.
        /// </summary>
        public static byte[] CryptoIV { get { return Encoding.ASCII.GetBytes(ConfigurationManager.AppSettings["CryptoIV"]); } }
    }
}
