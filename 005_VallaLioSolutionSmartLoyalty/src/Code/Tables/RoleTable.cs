/*
 * Declares the SmartLoyalty role catalogue as a CodeTable subclass. Each public readonly CodeItem
 * field pairs a key string with a Spanish display Name and a Spanish Description of what the role
 * allows. Every key comes from a constant in the nested Code struct, so the items here and any
 * code that names a role through RoleTable.Code use the same text. No methods run in this class.
 * All data is set by field initializers, in declaration order, when a RoleTable is constructed. A
 * few field names differ from their constant names, so the key, not the field name, identifies a
 * role.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    /// <summary>
    /// Adds no constructor, method or override of its own. By C# rules the field initializers below
    /// run before the CodeTable base constructor, so every item is already populated if that
    /// constructor looks at the instance.
    /// </summary>
    public class RoleTable : CodeTable
    {
        /// <summary>
        /// In each initializer the left-hand Code is the CodeItem member being set and the
        /// right-hand Code is the nested struct below. Here that gives the string
        /// "VallaLio.Solution.SmartLoyalty.CustomerManager". This item's description covers editing
        /// member data, while SmartLoyaltyCustomerAdvancedViewer covers only consulting it.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCustomerManager                   = new CodeItem() { Code = Code.SmartLoyaltyCustomerManager,                   Name = "Gestor de Socios", Description = "Ver el listado de socios fidelizados. Seleccionar un socio y modificar sus datos. "};
        /// <summary>
        /// Whatever the field name suggests, the description grants card activation, card
        /// replacement and point assignment. Editing Name or Description changes only the displayed
        /// text; the key "...SpecialCustomerManager" stays the same.
        /// </summary>
        public readonly CodeItem SmartLoyaltySpecialCustomerManager            = new CodeItem() { Code = Code.SmartLoyaltySpecialCustomerManager            , Name = "Gestión de Tarjetas y Puntos", Description = "Permite la activación y reemplazo de tarjetas, y la asignación de puntos a socios."};
        /// <summary>
        /// The field name and the constant name differ here. The field is
        /// SmartLoyaltyNewCodeCustomerManager, but its key is Code.SmartLoyaltyNewWebCode,
        /// "VallaLio.Solution.SmartLoyalty.NewWebCode". A text search for one name will not find
        /// uses of the other.
        /// </summary>
        public readonly CodeItem SmartLoyaltyNewCodeCustomerManager            = new CodeItem() { Code = Code.SmartLoyaltyNewWebCode                        , Name = "Gestion de Nuevos Códigos Web", Description = "Permite la gestión de nuevos códigos web."};
        /// <summary>
        /// The report number is part of both the field name and the key string. For example,
        /// Report022 yields "...ReportViewerReport022", so giving a report a different number means
        /// giving it a different key.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport022             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport022             , Name = "Reporte de Gestores y Franquicias", Description = "Ver el listado de Gestores y Franquicias, más información detallada de las Franquicias."};
        /// <summary>
        /// The report items are not sorted by number. 022 and 024 sit near the top, and 001 through
        /// 026 appear scattered further down.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport024             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport024             , Name = "Reporte de pendientes de asociación Web", Description = "Ver el listado en forma detallada de los pendientes de asociación Web."};
        /// <summary>
        /// The description speaks of receiving notifications about promotions that are not yet
        /// active but about to start. Like every item here it is only a key, a name and a
        /// description, and nothing in this class sends a notification.
        /// </summary>
        public readonly CodeItem SmartLoyaltyPromotionVigencyAdvisor           = new CodeItem() { Code = Code.SmartLoyaltyPromotionVigencyAdvisor,           Name = "Receptor de Notificación de Promociones", Description = "Recibirá las notificaciones de las promociones no activas a punto de entrar en vigencia."};
        /// <summary>
        /// Its constant is the first one declared in the Code struct, while the field comes later
        /// here. The fields and the constants follow different orders, so match them by name, not
        /// by position.
        /// </summary>
        public readonly CodeItem SmartLoyaltyPendingCustomerMovementSearcher   = new CodeItem() { Code = Code.SmartLoyaltyPendingCustomerMovementSearcher,   Name = "Consulta de movimientos de pendientes de asociación.", Description = "Permite consultar el listado de movimientos realizados por socios que no hayan completado el proceso de fidelización."};
        /// <summary>
        /// The description limits this role to cards whose member has no adhesion request loaded in
        /// the system. That limit is stated only in text here and is not checked by this class.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCustomerCardDeactivator           = new CodeItem() { Code = Code.SmartLoyaltyCustomerCardDeactivator,           Name = "Desactivar Tarjetas", Description = "Desactivar una tarjeta a un socio que no tiene su solicitud de adhesión cargada en el sistema."};
        /// <summary>
        /// Lowest of three customer-data levels described in this table: basic data only. The
        /// advanced viewer adds the member list, and CustomerManager adds editing.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCustomerViewer                    = new CodeItem() { Code = Code.SmartLoyaltyCustomerViewer,                    Name = "Visor de Socios", Description = "Ver datos básicos de un socio."};
        /// <summary>
        /// "Advanced" here still means read-only: list members, select one and consult it. The
        /// modifying counterpart is SmartLoyaltyCustomerManager, whose key differs only in the
        /// final segment.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCustomerAdvancedViewer            = new CodeItem() { Code = Code.SmartLoyaltyCustomerAdvancedViewer,            Name = "Visor de Socios Avanzada", Description = "Ver el listado de socios fidelizados. Seleccionar un socio y consultar sus datos."};
        /// <summary>
        /// Grants generating and sending mails to a selected group of members. The key is
        /// "...MailingManager".
        /// </summary>
        public readonly CodeItem SmartLoyaltyMailingManager                    = new CodeItem() { Code = Code.SmartLoyaltyMailingManager,                    Name = "Gestor de Mailing", Description = "Generar y enviar mails a un grupo de socios seleccionados."};
        /// <summary>
        /// Product, Promotion and Exchange each come as a Manager/Viewer pair with separate keys.
        /// The Manager description covers list, create and modify, and the Viewer covers list and
        /// consult. Both product items also cover product groups.
        /// </summary>
        public readonly CodeItem SmartLoyaltyProductManager                    = new CodeItem() { Code = Code.SmartLoyaltyProductManager,                    Name = "Gestor de Productos", Description = "Visualizar el listado de productos. Crear nuevos productos. Seleccionar y modificar productos existentes. También incluye las mismas opciones para grupo de producto."};
        /// <summary>
        /// The read-only half of the product pair. Holding this key does not imply holding
        /// SmartLoyaltyProductManager, because each is a separate item.
        /// </summary>
        public readonly CodeItem SmartLoyaltyProductViewer                     = new CodeItem() { Code = Code.SmartLoyaltyProductViewer,                     Name = "Visor de Productos", Description = "Visualizar el listado de productos. Seleccionar un producto y consultar sus datos. Incluye las mismas opciones para grupo de producto."};
        /// <summary>
        /// Beyond create and modify, the description also grants activation, deactivation and
        /// changes to a promotion's validity period.
        /// </summary>
        public readonly CodeItem SmartLoyaltyPromotionManager                  = new CodeItem() { Code = Code.SmartLoyaltyPromotionManager,                  Name = "Gestor de Promociones", Description = "Visualizar el listado de promociones. Crear nuevas promociones. Seleccionar y modificar datos de promociones existentes. Incluye también la activación, la desactivación y modificación de vigencia de promociones."};
        /// <summary>
        /// The read-only half of the promotion pair, with key "...PromotionViewer".
        /// </summary>
        public readonly CodeItem SmartLoyaltyPromotionViewer                   = new CodeItem() { Code = Code.SmartLoyaltyPromotionViewer,                   Name = "Visor de Promociones", Description = "Visualizar el listado de promociones. Seleccionar una promoción existente y consultar sus datos."};
        /// <summary>
        /// The description covers adding geographic points: countries, provinces and cities.
        /// Grouping those points into regions is a separate item with its own key.
        /// </summary>
        public readonly CodeItem SmartLoyaltyLocationManager                   = new CodeItem() { Code = Code.SmartLoyaltyLocationManager,                   Name = "Gestor de Localidades", Description = "Agregar nuevos puntos geográficos como países, provincias, y ciudades."};
        /// <summary>
        /// The description covers creating regions and attaching localities to them. Those
        /// localities are the ones managed under SmartLoyaltyLocationManager.
        /// </summary>
        public readonly CodeItem SmartLoyaltyRegionManager                     = new CodeItem() { Code = Code.SmartLoyaltyRegionManager,                     Name = "Gestor de Regiones", Description = "Agregar nuevas regiones y asociarles localidades."};
        /// <summary>
        /// Besides the usual manager rights, the description adds bulk editing of the end of
        /// validity for exchanges. That text is the only place in this table where bulk exchange
        /// editing appears.
        /// </summary>
        public readonly CodeItem SmartLoyaltyExchangeManager                   = new CodeItem() { Code = Code.SmartLoyaltyExchangeManager,                   Name = "Gestor de Canjes", Description = "Visualizar el listado de canjes. Crear nuevos canjes. Seleccionar y modificar datos de canjes existentes. Incluye también la activación, la desactivación y modificación de la vigencia de canjes. También podra editar masivamente el fin de vigencia de los canjes"};
        /// <summary>
        /// The read-only half of the exchange pair.
        /// </summary>
        public readonly CodeItem SmartLoyaltyExchangeViewer                    = new CodeItem() { Code = Code.SmartLoyaltyExchangeViewer,                    Name = "Visor de Canjes", Description = "Visualizar el listado de canjes. Seleccionar un canje existente y consultar sus datos."};
        /// <summary>
        /// The key and field say BranchOffice where the display name says Franquicia. Search by the
        /// key text, not by the Spanish name, when tracing where this report is used.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerCustomerByBranchOffice = new CodeItem() { Code = Code.SmartLoyaltyReportViewerCustomerByBranchOffice, Name = "Reporte: Socios Fidelizados por Franquicia", Description = "Visualizar el reporte que muestra la cantidad de socios fidelizados por franquicia."};
        /// <summary>
        /// Same grouping as the previous item, but the description speaks of total member points
        /// instead of member counts.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerCustomerPointsByBranchOffice = new CodeItem() { Code = Code.SmartLoyaltyReportViewerCustomerPointsByBranchOffice, Name = "Reporte: Puntos por Franquicia", Description = "Visualizar el reporte que muestra el total de puntos de socios por franquicia."};
        /// <summary>
        /// The key says FranchiseGroup while the name says gestor de franquicia. The description
        /// groups counts by manager and then by franchise.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerCustomerByFranchiseGroup = new CodeItem() { Code = Code.SmartLoyaltyReportViewerCustomerByFranchiseGroup, Name = "Reporte: Socios Fidelizados por Gestor de Franquicia", Description = "Visualizar el reporte que muestra la cantidad de fidelizados por gestor de franquicia y franquicia."};
        /// <summary>
        /// The points counterpart of the previous item, grouped the same way.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerCustomerPointsByFranchiseGroup = new CodeItem() { Code = Code.SmartLoyaltyReportViewerCustomerPointsByFranchiseGroup, Name = "Reporte: Puntos por Gestor de Franquicia", Description = "Visualizar el reporte que muestra la cantidad de puntos por gestor de franquicia y franquicia."};
        /// <summary>
        /// Display names in this block start with "Reporte:" or "Indicador:". That prefix lives
        /// only in Name; the keys all share the ReportViewerReport form.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport001             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport001             , Name = "Reporte: Resumen de Socios y Puntos", Description = "Visualizar el reporte que muestra el acumulado de socios fidelizados y puntos por franquicia."};
        /// <summary>
        /// Accumulated exchanges per franchise, with key "...ReportViewerReport002".
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport002             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport002             , Name = "Reporte: Resumen de Canjes", Description = "Visualizar el reporte que muestra el acumulado canjes por franquicia."};
        /// <summary>
        /// Declared before Report005 here, although its constant appears after Report005 in the
        /// Code struct.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport011             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport011             , Name = "Indicador: Tablero de control de Fidelizados", Description = "Visualizar Pendientes vs. Fidelizados y días en Programa de cada Franquicia activa."};
        /// <summary>
        /// An "Indicador" item for total committed points, with key "...ReportViewerReport005".
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport005             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport005             , Name = "Indicador: Puntos Comprometidos", Description = "Visualizar el indicador de total de puntos comprometidos."};
        /// <summary>
        /// The description groups exchanges made in a period by exchange type.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport012             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport012             , Name = "Reporte: Canjes por Tipos de Canje", Description = "Canjes efectuados por socios en un período de tiempo, agrupados por Tipo de Canje."};
        /// <summary>
        /// The description groups promotions consumed in a period by promotion type.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport013             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport013             , Name = "Reporte: Resumen de Promociones", Description = "Promociones consumidas por socios en un período de tiempo, agrupados por Tipo de Promoción"};
        /// <summary>
        /// Declared after 011, 005, 012 and 013, which again shows that declaration order does not
        /// follow report number.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport007             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport007             , Name = "Indicador: Total de Socios Fidelizados por semana", Description = "Visualizar el indicador del total de socios fidelizados por semana." };
        /// <summary>
        /// A counter of loyalty members up to the current date. It is not numbered like the report
        /// items, although its description is report-like.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCustomerCounterViewer             = new CodeItem() { Code = Code.SmartLoyaltyCustomerCounterViewer,             Name = "Contador de Socios Fidelizados", Description = "Visualizar el contador total de socios fidelizados hasta el día de la fecha."};
        /// <summary>
        /// Its key value repeats "VallaLio" after the SmartLoyalty segment:
        /// "VallaLio.Solution.SmartLoyalty.VallaLioManagementAssistant".
        /// </summary>
        public readonly CodeItem SmartLoyaltyVallaLioManagementAssistant      = new CodeItem() { Code = Code.SmartLoyaltyVallaLioManagementAssistant     , Name = "Asistente de Administración de VallaLio", Description = "Crear y modificar datos de gestores de franquicias y franquicias. Incluye también la visualización de los listados, activación y desactivación de franquicias."};
        /// <summary>
        /// The description text matches SmartLoyaltyFranchiseGroupAdmin except for factory staff
        /// versus franchise staff. The two roles are told apart only by their keys.
        /// </summary>
        public readonly CodeItem SmartLoyaltyGroupAdmin                        = new CodeItem() { Code = Code.SmartLoyaltyGroupAdmin,                        Name = "Administrador de Sistema de Fábrica", Description = "Visualización del listado de staff de fábrica.Incluye también la posibilidad de creación de un nuevo miembro de staff y la modificación de datos de miembros existes.Es posible administrar Perfiles Organizacionales y roles a cada miembro de staff y enviar el mail de primer login en caso de estar disponible."};
        /// <summary>
        /// The field, the constant and the key all use the letters "AsignPointsToEmployess".
        /// Renaming the field or constant does not touch the stored value, but editing the string
        /// produces a different key.
        /// </summary>
        public readonly CodeItem SmartLoyaltyGroupAsignPointsToEmployess       = new CodeItem() { Code = Code.SmartLoyaltyGroupAsignPointsToEmployess,       Name = "Asigna puntos a empleados de fábrica", Description = "Permite seleccionar un grupo de empleados y asignarles puntos mensualmente." };
        /// <summary>
        /// The franchise-staff counterpart of SmartLoyaltyGroupAdmin. It also grants managing
        /// organizational profiles and roles and sending the first-login mail.
        /// </summary>
        public readonly CodeItem SmartLoyaltyFranchiseGroupAdmin               = new CodeItem() { Code = Code.SmartLoyaltyFranchiseGroupAdmin,               Name = "Administrador del Grupo de Franquicias", Description = "Visualización del listado de staff de franquicia.Incluye también la posibilidad de creación de un nuevo miembro de staff y la modificación de datos de miembros existes.Es posible administrar Perfiles Organizacionales y roles a cada miembro de staff y enviar el mail de primer login en caso de estar disponible."};
        /// <summary>
        /// Covers changing document type and number for a member who is already enrolled.
        /// SmartLoyaltyPendingUidFixer covers the same change for pending requests.
        /// </summary>
        public readonly CodeItem SmartLoyaltyUidManager                        = new CodeItem() { Code = Code.SmartLoyaltyUidManager,                        Name = "Gestor de Tipo y Número de Documento", Description = "Incluye la posibilidad de modificar el tipo y número de documento de un socio seleccionado."};
        /// <summary>
        /// The description restricts this role to members whose adhesion request has not yet been
        /// loaded. This is what separates it from SmartLoyaltyUidManager.
        /// </summary>
        public readonly CodeItem SmartLoyaltyPendingUidFixer                   = new CodeItem() { Code = Code.SmartLoyaltyPendingUidFixer,                   Name = "Modificador de Tipo y Número de documento de solicitudes pendientes", Description = "Incluye la posibilidad de modificar el tipo y número de documento de un socio cuya solicitud de adhesión aún no ha sido cargada."};
        /// <summary>
        /// Grants viewing recent sales, promotion and exchange movements of a selected member,
        /// including point movement detail.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCustomerMovementsViewer           = new CodeItem() { Code = Code.SmartLoyaltyCustomerMovementsViewer,           Name = "Visualizar Movimientos de Puntos y Ventas de un Socio", Description = "Permite visualizar los últimos movimientos de ventas, promociones y canjes de un socio seleccionado. Incluye la visualización del detalle de movimientos de puntos."};
        /// <summary>
        /// Grants approving and archiving new member enrolment requests.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCustomerArchiver                  = new CodeItem() { Code = Code.SmartLoyaltyCustomerArchiver,                  Name = "Visador y Archivador de Nueva Solicitud de Socio", Description = "Otorga la posibilidad de visar y archivar nuevas solicitudes de fidelización de socios."};
        /// <summary>
        /// The description states this basic role has no options in the system. It pairs with the
        /// franchise-side basic role on the next line.
        /// </summary>
        public readonly CodeItem SmartLoyaltyGroupEmployeeBasicRole            = new CodeItem() { Code = Code.SmartLoyaltyGroupEmployeeBasicRole,            Name = "Empleado de Fábrica", Description = "Rol básico sin opciones en el sistema."};
        /// <summary>
        /// The franchise-staff equivalent of SmartLoyaltyGroupEmployeeBasicRole, with the same
        /// description text.
        /// </summary>
        public readonly CodeItem SmartLoyaltyFranchiseGroupEmployeeBasicRole   = new CodeItem() { Code = Code.SmartLoyaltyFranchiseGroupEmployeeBasicRole,   Name = "Empleado de Franquicia", Description = "Rol básico sin opciones en el sistema."};
        /// <summary>
        /// The key "...SendWellcomeEmail" carries these exact letters. Keep the string as it is, or
        /// the role becomes a different key.
        /// </summary>
        public readonly CodeItem SmartLoyaltySendWellcomeEmail                 = new CodeItem() { Code = Code.SmartLoyaltySendWellcomeEmail,                 Name = "Enviar Email de Bienvenida", Description = "Otorga la posibilidad de reenviar el email de bienvenida al socio."};
        /// <summary>
        /// Grants creating profiles and editing which roles they contain.
        /// </summary>
        public readonly CodeItem SmartLoyaltyRolesCompositionManager           = new CodeItem() { Code = Code.SmartLoyaltyRolesCompositionManager,           Name = "Administrador de Perfiles y sus Roles", Description = "Permite crear nuevos perfiles y editar la composición de sus roles."};
        /// <summary>
        /// The base card role: look up a card by number and see basic data.
        /// SmartLoyaltyCardInfoViewerExtended depends on it.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCardInfoViewer                    = new CodeItem() { Code = Code.SmartLoyaltyCardInfoViewer,                    Name = "Buscar y ver información básica de tarjetas", Description = "Permite buscar tarjetas por su número y visualizar los datos básicos de la misma."};
        /// <summary>
        /// The description says this role needs SmartLoyaltyCardInfoViewer to work. Nothing in this
        /// class links the two items, so that dependency exists only as text.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCardInfoViewerExtended            = new CodeItem() { Code = Code.SmartLoyaltyCardInfoViewerExtended,            Name = "Ver información detallada de tarjetas", Description = "Permite visualizar datos detallados de una tarjeta seleccionada. Este rol necesita de Buscar y ver información básica de tarjetas, para funcionar correctamente."};
        /// <summary>
        /// Grants checking whether a card number is valid, as a role separate from both card-info
        /// viewers.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCardNumberVerifier                = new CodeItem() { Code = Code.SmartLoyaltyCardNumberVerifier,                Name = "Verificar validez de un número de tarjeta", Description = "Permite verificar la validez de un número de tarjeta."};
        /// <summary>
        /// Its constant sits in a separate group near the end of the Code struct, together with the
        /// points-expiry key.
        /// </summary>
        public readonly CodeItem SmartLoyaltyParamsConfiguration               = new CodeItem() { Code = Code.SmartLoyaltyParamsConfiguration,               Name = "Configuración de parámetros.", Description = "Permite configurar parámetros." };
        /// <summary>
        /// The field name says Expired, but the constant is SmartLoyaltyPointsExpireOperation, so
        /// the key is "...PointsExpireOperation".
        /// </summary>
        public readonly CodeItem SmartLoyaltyPointsExpiredOperation            = new CodeItem() { Code = Code.SmartLoyaltyPointsExpireOperation,             Name = "Caducar puntos a socios.", Description = "Permite caducar los puntos a socios." };
        /// <summary>
        /// The description compares kilos consumed through promotions with kilos from other
        /// products, split by region.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport015             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport015,             Name = "Reporte de Kg Promos vs. Kg Puntos", Description = "Permite visualizar la cantidad de kilos consumidos por promociones y por otros productos, discriminado por regiones."};
        /// <summary>
        /// The thresholds in the description (more than two sales per day on average, within a
        /// week) are text only. This class computes nothing.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport016             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport016,             Name = "Alerta de Consumo Frecuente", Description = "Permite visualizar aquellos socios que tienen un promedio mayor a dos ventas por día y la cantidad de ventas máxima por día en una determinada semana." };
        /// <summary>
        /// The counts in the description, last 5 purchases and last 3 exchanges, are display text
        /// only. Nothing in this class enforces them.
        /// </summary>
        public readonly CodeItem SmartLoyaltyGroupCallCenterCustomerViewer     = new CodeItem() { Code = Code.SmartLoyaltyGroupCallCenterCustomerViewer,     Name = "Visualizar datos básicos del socio", Description = "Además de los datos personales del socio, también se podrán ver los últimos 5 consumos realizados, los últimos 3 canjes realizados y los canjes y promociones disponibles." };
        /// <summary>
        /// The description breaks sold promotions down by region, manager, franchise and promotion.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport018             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport018,             Name = "Reporte Unidades Promociones de Club Briredex Vendidas", Description = "Permite visualizar la cantidad de promociones vendidas discriminado por regiones, gestores, franquicias y promociones." };
        /// <summary>
        /// The description lists every franchise with its count of loyalty members so far.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport020             = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport020,             Name = "Ranking de Franquicias según Asociados", Description = "Permite visualizar una lista compuesta por todas las franquicias y sus respectivas cantidades de socios fidelizados hasta el momento."  };
        /// <summary>
        /// As with the management assistant, the key repeats "VallaLio":
        /// "VallaLio.Solution.SmartLoyalty.VallaLioOrphanPatcher".
        /// </summary>
        public readonly CodeItem SmartLoyaltyVallaLioOrphanPatcher            = new CodeItem() { Code = Code.SmartLoyaltyVallaLioOrphanPatcher,            Name = "Corrector de Artículos huérfanos", Description = "Permite corregir artículos huérfanos asingnándoles códigos de artículos de SmartLoyalty, y cerrigir los datos de las ventas correspondientes." };
        /// <summary>
        /// Grants franchisees a daily mail of frequent-consumption alerts. It is distinct from
        /// Report016 and Report025, which cover viewing the same topic.
        /// </summary>
        public readonly CodeItem SmartLoyaltyFrequentlyConsumptionNotificationAlert = new CodeItem() { Code = Code.SmartLoyaltyFrequentlyConsumptionNotificationAlert, Name = "Alerta diaria de Consumos Frecuentes", Description = "Permite recibir a los franquiciados, un mail con las alertas diarias de consumos frecuentes de socios." };
        /// <summary>
        /// The description contrasts kilograms sold with kilograms owed, and reports the items
        /// behind the real liability in kilograms.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport023 = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport023, Name = "Indicador consolidado de evolución del programa", Description = "Contrasta información de Kilogramos vendidos versus Kilogramos adeudados. El indicador informa también los distintos conceptos que inciden en la determinación del Pasivo Real en Kilogramos." };
        /// <summary>
        /// A counter of members and cards aimed at franchisees. Its key is
        /// "...ReportViewerCountCustomerAndCardForFranchise".
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerCountCustomerAndCardForFranchise = new CodeItem() { Code = Code.SmartLoyaltyReportViewerCountCustomerAndCardForFranchise, Name = "Contador de Socios y Tarjetas para Franquiciados", Description = "Permite visualizar un contador de los socios y las tarjetas para franquiciados." };
        /// <summary>
        /// A listing of members with frequent consumption over a chosen period.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport025 = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport025, Name = "Reporte de Consumo Frecuentes", Description = "Listado de socios con consumos frecuentes en un período determinado." };
        /// <summary>
        /// The description measures how loyalty membership evolves against set objectives.
        /// </summary>
        public readonly CodeItem SmartLoyaltyReportViewerReport026 = new CodeItem() { Code = Code.SmartLoyaltyReportViewerReport026, Name = "Indicador de Evolución de Fidelizados", Description = "Permite visualizar el indicador Evolución de Fidelizados según objetivos planteados." };
        /// <summary>
        /// The description covers managing marketing campaigns. The next two items deal with
        /// self-managed campaigns and their subscriptions.
        /// </summary>
        public readonly CodeItem SmartLoyaltyMarketingCampaign = new CodeItem() { Code = Code.SmartLoyaltyMarketingCampaign, Name = "Gestión de Campañas de Marketing", Description = "Permite gestionar las campañas de marketing." };
        /// <summary>
        /// The field name says Event, but the display name calls these self-managed campaigns.
        /// </summary>
        public readonly CodeItem SmartLoyaltyMarketingEvent = new CodeItem() { Code = Code.SmartLoyaltyMarketingEvent, Name = "Gestión de Campañas Autogestionables", Description = "Permite gestionar las campañas autogestionadas." };
        /// <summary>
        /// Manages subscriptions to the self-managed campaigns from the previous item.
        /// </summary>
        public readonly CodeItem SmartLoyaltyMarketingEventSubscription = new CodeItem() { Code = Code.SmartLoyaltyMarketingEventSubscription, Name = "Gestión de Suscripción de Mis Campañas", Description = "Permite gestionar las suscripciones de las campañas autogestionadas." };
        /// <summary>
        /// Grants exporting the contact list of favourite members.
        /// </summary>
        public readonly CodeItem SmartLoyaltyExportationFavoriteCustomers = new CodeItem() { Code = Code.SmartLoyaltyExportationFavoriteCustomers, Name = "Exportación de lista de socios favoritos", Description = "Permite exportar la lista de contactos de los socios favoritos." };
        /// <summary>
        /// The constant is SmartLoyaltyCatalog, but its value ends in "EditorCatalog", not
        /// "Catalog". Code matching on the string must use that exact value.
        /// </summary>
        public readonly CodeItem SmartLoyaltyCatalog = new CodeItem() { Code = Code.SmartLoyaltyCatalog, Name = "Editor de Listas", Description = "Permite la gestión de Listas de personas." };
        /// <summary>
        /// Manages franchise surveys. Viewing their results is the separate item on the next line.
        /// </summary>
        public readonly CodeItem SmartLoyaltySurveyFranchise = new CodeItem() { Code = Code.SmartLoyaltySurveyFranchise, Name = "Encuestas de franquicias", Description = "Permite la gestión de encuestas de franquicias." };
        /// <summary>
        /// Read-only access to franchise survey results.
        /// </summary>
        public readonly CodeItem SmartLoyaltySurveyFranchiseResultsViewer = new CodeItem() { Code = Code.SmartLoyaltySurveyFranchiseResultsViewer, Name = "Visor de resultados de encuestas de franquicias", Description = "Permite visualizar los resultados de las encuestas de franquicias." };
        
        /// <summary>
        /// Grants dropping many members at once. Its constant sits beside the params and
        /// points-expiry keys in the Code struct.
        /// </summary>
        public readonly CodeItem SmartLoyaltyMassiveDropOfCustomers            = new CodeItem() { Code = Code.SmartLoyaltyMassiveDropOfCustomers,            Name = "Baja masiva de socios", Description = "Permite dar baja masiva de socios."};

        /// <summary>
        /// Name and Description carry the same text. Only the key distinguishes this guide from the
        /// SF guide below.
        /// </summary>
        public readonly CodeItem SmartLoyaltyGuideViewer   = new CodeItem() { Code = Code.SmartLoyaltyGuideViewer, Name = "Visualización de Guía SML", Description = "Visualización de Guía SML." };
        /// <summary>
        /// The key is "...SFGuideViewer", one segment apart from SmartLoyaltyGuideViewer.
        /// </summary>
        public readonly CodeItem SmartLoyaltySFGuideViewer = new CodeItem() { Code = Code.SmartLoyaltySFGuideViewer, Name = "Visualización de Guía SF", Description = "Visualización de Guía SF." };
        /// <summary>
        /// Covers listing, creating and deleting banners. The description mentions no editing step.
        /// </summary>
        public readonly CodeItem SmartLoyaltyBannerManager = new CodeItem() { Code = Code.SmartLoyaltyBannerManager, Name = "Gestor de Banners", Description = "Visualizar el listado de banners. Crear nuevos banners. Seleccionar y eliminar banners." };
        
        /// <summary>
        /// One of the three items whose key repeats "SmartLoyalty" inside the last segment. The
        /// description grants bulk approval and rejection of account-recovery requests.
        /// </summary>
        public readonly CodeItem SmartLoyaltyAcceptAccountRecovery = new CodeItem() { Code = Code.SmartLoyaltyAcceptAccountRecovery, Name = "Aprobación y Rechazo Masivo de Solicitudes de Recupero de Cuenta", Description = "Aprobación y Rechazo Masivo de Solicitudes de Recupero de Cuenta. Otorga la posibilidad de aprobar y rechazar masivamente solicitudes de Recupero de Cuenta generada por Socios desde ClubSite." };
        /// <summary>
        /// Limits account-recovery handling to requests from Paraguay. Here it is declared before
        /// Argentina, while the Code struct lists Argentina first.
        /// </summary>
        public readonly CodeItem SmartLoyaltyUserCountryParaguay = new CodeItem() { Code = Code.SmartLoyaltyUserCountryParaguay, Name = "Gestionar Solicitudes de Recupero Paraguay", Description = "Permite gestionar solicitudes de Recupero de Cuenta que se generan desde Paraguay. Podrá visualizar, aceptar y rechazar dichas solicitudes." };
        /// <summary>
        /// The Argentina counterpart of the previous item, with the same rights for requests from
        /// Argentina.
        /// </summary>
        public readonly CodeItem SmartLoyaltyUserCountryArgentina = new CodeItem() { Code = Code.SmartLoyaltyUserCountryArgentina, Name = "Gestionar Solicitudes de Recupero Argentina", Description = "Permite gestionar solicitudes de Recupero de Cuenta que se generan desde Argentina. Podrá visualizar, aceptar y rechazar dichas solicitudes." };

        /// <summary>
        /// Key strings for every role. They are const, so C# copies their values into every
        /// assembly that references them at compile time. Changing a value here only affects other
        /// assemblies after they are rebuilt. Keys follow the form namespace plus "." plus role
        /// name, for example "VallaLio.Solution.SmartLoyalty.CustomerManager". Each value should
        /// stay unique, because two roles with the same key could not be told apart by key.
        /// </summary>
        public struct Code
        {
            /// <summary>
            /// Declared first in the struct, while its field appears later in the class. The two
            /// lists have to be matched by name.
            /// </summary>
            public const string SmartLoyaltyPendingCustomerMovementSearcher             = "VallaLio.Solution.SmartLoyalty.PendingCustomerMovementSearcher";
            public const string SmartLoyaltyCustomerManager                             = "VallaLio.Solution.SmartLoyalty.CustomerManager";
            public const string SmartLoyaltySpecialCustomerManager                      = "VallaLio.Solution.SmartLoyalty.SpecialCustomerManager";
            public const string SmartLoyaltyCustomerViewer                              = "VallaLio.Solution.SmartLoyalty.CustomerViewer";
            public const string SmartLoyaltyCustomerAdvancedViewer                      = "VallaLio.Solution.SmartLoyalty.CustomerAdvancedViewer";
            public const string SmartLoyaltyMailingManager                              = "VallaLio.Solution.SmartLoyalty.MailingManager";
            public const string SmartLoyaltyProductManager                              = "VallaLio.Solution.SmartLoyalty.ProductManager";
            public const string SmartLoyaltyProductViewer                               = "VallaLio.Solution.SmartLoyalty.ProductViewer";
            public const string SmartLoyaltyPromotionManager                            = "VallaLio.Solution.SmartLoyalty.PromotionManager";
            public const string SmartLoyaltyPromotionViewer                             = "VallaLio.Solution.SmartLoyalty.PromotionViewer";
            public const string SmartLoyaltyLocationManager                             = "VallaLio.Solution.SmartLoyalty.LocationManager";
            public const string SmartLoyaltyRegionManager                               = "VallaLio.Solution.SmartLoyalty.RegionManager";
            public const string SmartLoyaltyExchangeManager                             = "VallaLio.Solution.SmartLoyalty.ExchangeManager";
            public const string SmartLoyaltyExchangeViewer                              = "VallaLio.Solution.SmartLoyalty.ExchangeViewer";
            public const string SmartLoyaltyReportViewerCustomerByBranchOffice          = "VallaLio.Solution.SmartLoyalty.ReportViewerCustomerByBranchOffice";
            public const string SmartLoyaltyReportViewerCustomerPointsByBranchOffice    = "VallaLio.Solution.SmartLoyalty.ReportViewerCustomerPointsByBranchOffice";
            public const string SmartLoyaltyReportViewerCustomerByFranchiseGroup        = "VallaLio.Solution.SmartLoyalty.ReportViewerCustomerByFranchiseGroup";
            public const string SmartLoyaltyReportViewerCustomerPointsByFranchiseGroup  = "VallaLio.Solution.SmartLoyalty.ReportViewerCustomerPointsByFranchiseGroup";
            public const string SmartLoyaltyReportViewerReport001                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport001";
            public const string SmartLoyaltyReportViewerReport002                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport002";
            public const string SmartLoyaltyReportViewerReport005                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport005";
            public const string SmartLoyaltyReportViewerReport011                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport011";
            public const string SmartLoyaltyReportViewerReport012                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport012";
            public const string SmartLoyaltyReportViewerReport013                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport013";
            /// <summary>
            /// Report015, 016 and 018 come before Report007 and lack the column alignment of their
            /// neighbours. Their key format is the same.
            /// </summary>
            public const string SmartLoyaltyReportViewerReport015 = "VallaLio.Solution.SmartLoyalty.ReportViewerReport015";
            public const string SmartLoyaltyReportViewerReport016 = "VallaLio.Solution.SmartLoyalty.ReportViewerReport016"; 
            public const string SmartLoyaltyReportViewerReport018 = "VallaLio.Solution.SmartLoyalty.ReportViewerReport018";
            public const string SmartLoyaltyReportViewerReport007                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport007";
            public const string SmartLoyaltyReportViewerReport020                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport020";
            public const string SmartLoyaltyReportViewerReport022                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport022";
            public const string SmartLoyaltyReportViewerReport024                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport024";
            public const string SmartLoyaltyReportViewerReport025                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport025";
            public const string SmartLoyaltyPromotionVigencyAdvisor                     = "VallaLio.Solution.SmartLoyalty.PromotionVigencyAdvisor";
            public const string SmartLoyaltyCustomerCounterViewer                       = "VallaLio.Solution.SmartLoyalty.CustomerCounterViewer";
            /// <summary>
            /// The last segment repeats "VallaLio" after "SmartLoyalty.", giving
            /// "VallaLio.Solution.SmartLoyalty.VallaLioManagementAssistant".
            /// </summary>
            public const string SmartLoyaltyVallaLioManagementAssistant                = "VallaLio.Solution.SmartLoyalty.VallaLioManagementAssistant";
            public const string SmartLoyaltyVallaLioOrphanPatcher                      = "VallaLio.Solution.SmartLoyalty.VallaLioOrphanPatcher";
            public const string SmartLoyaltyGroupAdmin                                  = "VallaLio.Solution.SmartLoyalty.GroupAdmin";
            /// <summary>
            /// The string must keep "GroupAsignPointsToEmployess" exactly, or it becomes a
            /// different key from the one any role assignment already uses.
            /// </summary>
            public const string SmartLoyaltyGroupAsignPointsToEmployess                 = "VallaLio.Solution.SmartLoyalty.GroupAsignPointsToEmployess";
            public const string SmartLoyaltyFranchiseGroupAdmin                         = "VallaLio.Solution.SmartLoyalty.FranchiseGroupAdmin";
            public const string SmartLoyaltyUidManager                                  = "VallaLio.Solution.SmartLoyalty.UidManager";
            public const string SmartLoyaltyCustomerMovementsViewer                     = "VallaLio.Solution.SmartLoyalty.CustomerMovementsViewer";
            public const string SmartLoyaltyCustomerArchiver                            = "VallaLio.Solution.SmartLoyalty.CustomerArchiver";
            public const string SmartLoyaltyGroupEmployeeBasicRole                      = "VallaLio.Solution.SmartLoyalty.GroupEmployeeBasicRole";
            public const string SmartLoyaltyFranchiseGroupEmployeeBasicRole             = "VallaLio.Solution.SmartLoyalty.FranchiseGroupEmployeeBasicRole";
            /// <summary>
            /// The value keeps "SendWellcomeEmail" as written, with the same rule as the line
            /// above.
            /// </summary>
            public const string SmartLoyaltySendWellcomeEmail                           = "VallaLio.Solution.SmartLoyalty.SendWellcomeEmail";
            public const string SmartLoyaltyCustomerCardDeactivator                     = "VallaLio.Solution.SmartLoyalty.CustomerCardDeactivator";
            public const string SmartLoyaltyRolesCompositionManager                     = "VallaLio.Solution.SmartLoyalty.RolesCompositionManager";
            public const string SmartLoyaltyCardInfoViewer                              = "VallaLio.Solution.SmartLoyalty.CardInfoViewer";
            public const string SmartLoyaltyCardInfoViewerExtended                      = "VallaLio.Solution.SmartLoyalty.CardInfoViewerExtended";
            public const string SmartLoyaltyCardNumberVerifier                          = "VallaLio.Solution.SmartLoyalty.CardNumberVerifier";
            public const string SmartLoyaltyPendingUidFixer                             = "VallaLio.Solution.SmartLoyalty.PendingUidFixer";
            public const string SmartLoyaltyGroupCallCenterCustomerViewer               = "VallaLio.Solution.SmartLoyalty.GroupCallCenterCustomerViewer";
            public const string SmartLoyaltyFrequentlyConsumptionNotificationAlert      = "VallaLio.Solution.SmartLoyalty.FrequentlyConsumptionNotificationAlert";
            public const string SmartLoyaltyReportViewerReport023                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport023";
            public const string SmartLoyaltyReportViewerReport026                       = "VallaLio.Solution.SmartLoyalty.ReportViewerReport026";
            public const string SmartLoyaltyReportViewerCountCustomerAndCardForFranchise = "VallaLio.Solution.SmartLoyalty.ReportViewerCountCustomerAndCardForFranchise";
            public const string SmartLoyaltyMarketingCampaign = "VallaLio.Solution.SmartLoyalty.MarketingCampaign";
            public const string SmartLoyaltyMarketingEvent = "VallaLio.Solution.SmartLoyalty.MarketingEvent";
            public const string SmartLoyaltyMarketingEventSubscription = "VallaLio.Solution.SmartLoyalty.MarketingEventSubscription";
            public const string SmartLoyaltyExportationFavoriteCustomers = "VallaLio.Solution.SmartLoyalty.ExportationFavoriteCustomers";
            /// <summary>
            /// The one value whose last segment is not the constant name minus "SmartLoyalty": the
            /// constant says Catalog, the value says "EditorCatalog".
            /// </summary>
            public const string SmartLoyaltyCatalog = "VallaLio.Solution.SmartLoyalty.EditorCatalog";
            /// <summary>
            /// Used by the field SmartLoyaltyNewCodeCustomerManager, not by a field of the same
            /// name.
            /// </summary>
            public const string SmartLoyaltyNewWebCode = "VallaLio.Solution.SmartLoyalty.NewWebCode";
            public const string SmartLoyaltySurveyFranchise = "VallaLio.Solution.SmartLoyalty.SurveyFranchise";
            public const string SmartLoyaltySurveyFranchiseResultsViewer = "VallaLio.Solution.SmartLoyalty.SurveyFranchiseResultsViewer";

            /// <summary>
            /// Together with the next two constants, this one is grouped apart from the rest but
            /// follows the same key format.
            /// </summary>
            public const string SmartLoyaltyParamsConfiguration                         = "VallaLio.Solution.SmartLoyalty.ParamsConfiguration";
            /// <summary>
            /// Referenced by the field SmartLoyaltyPointsExpiredOperation; the constant name uses
            /// Expire, not Expired.
            /// </summary>
            public const string SmartLoyaltyPointsExpireOperation                       = "VallaLio.Solution.SmartLoyalty.PointsExpireOperation";
            public const string SmartLoyaltyMassiveDropOfCustomers = "VallaLio.Solution.SmartLoyalty.MassiveDropOfCustomers";

            /// <summary>
            /// The guide keys differ only by the "SF" in the last segment.
            /// </summary>
            public const string SmartLoyaltyGuideViewer                                 = "VallaLio.Solution.SmartLoyalty.GuideViewer";
            public const string SmartLoyaltySFGuideViewer                               = "VallaLio.Solution.SmartLoyalty.SFGuideViewer";
            /// <summary>
            /// It is not column-aligned like the two lines above, but the key format is the same.
            /// </summary>
            public const string SmartLoyaltyBannerManager = "VallaLio.Solution.SmartLoyalty.BannerManager";

            /// <summary>
            /// These three values include "SmartLoyalty" twice, for example
            /// "VallaLio.Solution.SmartLoyalty.SmartLoyaltyUserCountryArgentina". Dropping the
            /// inner prefix to match the other keys would produce different strings.
            /// </summary>
            public const string SmartLoyaltyAcceptAccountRecovery = "VallaLio.Solution.SmartLoyalty.SmartLoyaltyAcceptAccountRecovery";
            /// <summary>
            /// Referenced by SmartLoyaltyUserCountryArgentina, which is declared after the Paraguay
            /// field above.
            /// </summary>
            public const string SmartLoyaltyUserCountryArgentina = "VallaLio.Solution.SmartLoyalty.SmartLoyaltyUserCountryArgentina";
            /// <summary>
            /// Referenced by the field SmartLoyaltyUserCountryParaguay, and carries the same
            /// doubled prefix as the two constants before it.
            /// </summary>
            public const string SmartLoyaltyUserCountryParaguay = "VallaLio.Solution.SmartLoyalty.SmartLoyaltyUserCountryParaguay";
        }
    }
}
