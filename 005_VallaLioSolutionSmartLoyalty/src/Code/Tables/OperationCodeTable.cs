/*
 * Builds a catalogue of operation codes for the loyalty system as a set of CodeItem entries, each
 * pairing a machine key in Code with a Spanish, human-readable description in Name. The class adds
 * no methods. It extends CodeTable and exposes each entry as a public readonly instance field, so
 * callers create an instance and read the fields they need. Every entry is built by a field
 * initializer, in textual order, when the table is constructed. In every entry shown, the Code
 * string is spelled exactly like the field that holds it.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    /// <summary>
    /// C# runs a derived class's field initializers before the base constructor, so every entry
    /// below is already assigned when CodeTable's construction code executes. The fields are
    /// instance members, not static. Each new OperationCodeTable therefore builds its own CodeItem
    /// objects, and two tables hold distinct objects for the same operation. Comparing items by
    /// reference across instances fails, while their Code strings still agree.
    /// </summary>
    public class OperationCodeTable : VallaLio.Seed.CodeTable.CodeTable
    {
        /// <summary>
        /// Code equals the field name here and in every entry below, so
        /// nameof(AttemptToEnterInvalidFormDate) yields the same text as
        /// AttemptToEnterInvalidFormDate.Code. Renaming a field leaves the string literal
        /// untouched. Editing the literal alone changes the key that any string comparison
        /// elsewhere will see. readonly fixes only the field's reference after construction;
        /// whether Code and Name can still change depends on CodeItem.
        /// </summary>
        public readonly CodeItem AttemptToEnterInvalidFormDate = new CodeItem { Code = "AttemptToEnterInvalidFormDate", Name = "Intento de ingresar fecha de solicitud inválida." };
        /// <summary>
        /// From here through SaveMemberPromotionalCode the entries concern members (socio in the
        /// Names): creating, editing, granting points, viewing, and viewing movements.
        /// Special-member entries are separate keys from the general ones. AddCustomer and
        /// AddPendingSpecialCustomer differ by Code even though both describe adding a member.
        /// </summary>
        public readonly CodeItem AddCustomer=new CodeItem { Code = "AddCustomer", Name = "Agregar socio." };
        public readonly CodeItem AddPendingSpecialCustomer = new CodeItem { Code = "AddPendingSpecialCustomer", Name = "Agregar socio especial pendiente." };
        public readonly CodeItem ModifySpecialCustomer = new CodeItem { Code = "ModifySpecialCustomer", Name = "Modificar socio especial." };
        /// <summary>
        /// This Name describes reassigning points to a special member (reasignar), while
        /// AddGiftPointsToCustomer below describes assigning points (asignar). The two share the
        /// Add…Points pattern but are separate keys.
        /// </summary>
        public readonly CodeItem AddPointsToSpecialCustomer = new CodeItem { Code = "AddPointsToSpecialCustomer", Name = "Reasignar puntos a socio especial." };
        public readonly CodeItem AddGiftPointsToCustomer = new CodeItem { Code = "AddGiftPointsToCustomer", Name = "Asignar puntos a socio." };
        /// <summary>
        /// Employee members get their own pair, one to assign points and one to query them, apart
        /// from the general member entries above.
        /// </summary>
        public readonly CodeItem AddPointsToEmployees = new CodeItem { Code = "AddPointsToEmployees", Name = "Asignar puntos a socios empleados." };
        public readonly CodeItem QueryEmployees = new CodeItem { Code = "QueryEmployees", Name = "Consulta de socios empleados." };
        public readonly CodeItem ModifyCustomer = new CodeItem { Code = "ModifyCustomer", Name = "Modificar socio." };
        public readonly CodeItem CustomerSecurityCodeFirstActivate = new CodeItem { Code = "CustomerSecurityCodeFirstActivate", Name = "Socio activa código." };
        public readonly CodeItem ViewCustomer = new CodeItem { Code = "ViewCustomer", Name = "Visualizar socio." };
        /// <summary>
        /// ViewLimitedCustomer is a separate key from ViewCustomer, and its Name adds that only
        /// limited data is shown. A full view and a restricted view of a member can be told apart
        /// by Code alone.
        /// </summary>
        public readonly CodeItem ViewLimitedCustomer = new CodeItem { Code = "ViewLimitedCustomer", Name = "Visualizar socio. Datos limitados." };
        public readonly CodeItem ViseAndFileCustomer = new CodeItem { Code = "ViseAndFileCustomer", Name = "Visar y Archivar solicitud de socio." };
        public readonly CodeItem ViewCustomerMovements = new CodeItem { Code = "ViewCustomerMovements", Name = "Visualizar movimientos de socio." };
        /// <summary>
        /// Its Name describes verifying and saving a benefit code from the member's own panel.
        /// VerifyPromotionalCode further down only verifies validity, so checking a code and
        /// checking-and-saving it are different keys.
        /// </summary>
        public readonly CodeItem SaveMemberPromotionalCode = new CodeItem { Code = "SaveMemberPromotionalCode", Name = "Verificar y guardar código de beneficio desde panel del socio." };
        public readonly CodeItem GenerateFranchiseGroupPdf = new CodeItem { Code = "GenerateFranchiseGroupPdf", Name = "Generar PDF de gestores y franquicias." };
        /// <summary>
        /// The card entries through ModifyUidOfPendingCard cover a member's cards and pending
        /// cards. A pending card is one whose Name says no request has been loaded for it.
        /// ModifyUidOfPendingCard's Name says it changes the identity document type and number on
        /// such a card.
        /// </summary>
        public readonly CodeItem AddCustomerCard = new CodeItem { Code = "AddCustomerCard", Name = "Agregar nueva tarjeta a socio" };
        public readonly CodeItem DeactivateCustomerPendingCard = new CodeItem { Code = "DeactivateCustomerPendingCard", Name = "Desactivar una tarjeta sin solicitud cargada" };
        public readonly CodeItem ViewCardInfo = new CodeItem { Code = "ViewCardInfo", Name = "Visualizar información sobre la tarjeta seleccionada" };
        public readonly CodeItem ViewPendingCardInfoForModify = new CodeItem { Code = "ViewPendingCardInfoForModify", Name = "Visualizar información sobre una tarjeta pendiente para modificar sus datos" };
        public readonly CodeItem ModifyUidOfPendingCard = new CodeItem { Code = "ModifyUidOfPendingCard", Name = "Modificacion del tipo y número de DNI de la tarjeta pendiente seleccionada" };
        /// <summary>
        /// Five e-mail operations follow, one per recipient or purpose: the franchise manager, a
        /// member, a promotion notice, the first login, and the welcome message at registration.
        /// </summary>
        public readonly CodeItem SendMailToFranchise = new CodeItem { Code = "SendMailToFranchise", Name = "Enviar email al Gestor de Franquicia" };
        public readonly CodeItem SendMailToCustomer = new CodeItem { Code = "SendMailToCustomer", Name = "Enviar email a socio" };
        public readonly CodeItem SendPromotionEmail = new CodeItem { Code = "SendPromotionEmail", Name = "Enviar email con información de la promoción" };
        public readonly CodeItem SendFirstLoginEmail = new CodeItem { Code = "SendFirstLoginEmail", Name = "Envial email del primer ingreso al sistema" };
        public readonly CodeItem SendNewMemberEmail = new CodeItem { Code = "SendNewMemberEmail", Name = "Envial email de biemvenida en registratracion" };
        /// <summary>
        /// The BranchOffice entries use franquicia in their Names, so BranchOffice keys and the
        /// Spanish word for franchise name the same kind of entity here. The FranchiseGroup entries
        /// further down are described as managers (gestor) of franchises instead.
        /// </summary>
        public readonly CodeItem AddBranchOffice = new CodeItem { Code = "AddBranchOffice", Name = "Agregar franquicia" };
        public readonly CodeItem ModifyBranchOffice = new CodeItem { Code = "ModifyBranchOffice", Name = "Modificar franquicia" };
        public readonly CodeItem ActivateBranchOffice = new CodeItem { Code = "ActivateBranchOffice", Name = "Activar franquicia" };
        /// <summary>
        /// ActivateManualExchange and DeactivateManualExchange are an on/off pair for manual card
        /// entry during exchanges (canjes). Branch offices, promotions, exchange options and
        /// marketing-campaign actions use the same Activate/Deactivate pairing.
        /// </summary>
        public readonly CodeItem ActivateManualExchange = new CodeItem { Code = "ActivateManualExchange", Name = "Activar carga manual de tarjeta para canjes" };
        public readonly CodeItem DeactivateManualExchange = new CodeItem { Code = "DeactivateManualExchange", Name = "Desactivar carga manual de tarjeta para canjes" };
        /// <summary>
        /// AuthenticateBranchOffice's Name describes a franchise authenticating against the web
        /// service. It is not an administrative edit, even though it sits among the branch-office
        /// maintenance keys.
        /// </summary>
        public readonly CodeItem AuthenticateBranchOffice = new CodeItem { Code = "AuthenticateBranchOffice", Name = "Autenticación de franquicia en el WebService" };
        public readonly CodeItem DeactivateBranchOffice = new CodeItem { Code = "DeactivateBranchOffice", Name = "Desactivar franquicia" };
        public readonly CodeItem ViewBranchOffice = new CodeItem { Code = "ViewBranchOffice", Name = "Visualizar franquicia" };
        /// <summary>
        /// FranchiseGroup, FranchiseStaff and GroupStaff each get exactly an Add, a Modify and a
        /// View entry. None of the nine has a deactivate or remove key.
        /// </summary>
        public readonly CodeItem AddFranchiseGroup = new CodeItem { Code = "AddFranchiseGroup", Name = "Agregar gestor de franquicia" };
        public readonly CodeItem ModifyFranchiseGroup = new CodeItem { Code = "ModifyFranchiseGroup", Name = "Modificar gestor de franquicia" };
        public readonly CodeItem ViewFranchiseGroup = new CodeItem { Code = "ViewFranchiseGroup", Name = "Visualizar gestor de franquicia" };
        public readonly CodeItem AddFranchiseStaff = new CodeItem { Code = "AddFranchiseStaff", Name = "Agregar staff de franquicia" };
        public readonly CodeItem ModifyFranchiseStaff = new CodeItem { Code = "ModifyFranchiseStaff", Name = "Modificar staff de franquicia" };
        public readonly CodeItem ViewFranchiseStaff = new CodeItem { Code = "ViewFranchiseStaff", Name = "Visualizar staff de franquicia" };
        public readonly CodeItem AddGroupStaff = new CodeItem { Code = "AddGroupStaff", Name = "Agregar staff de grupo" };
        public readonly CodeItem ModifyGroupStaff = new CodeItem { Code = "ModifyGroupStaff", Name = "Modificar staff de grupo" };
        public readonly CodeItem ViewGroupStaff = new CodeItem { Code = "ViewGroupStaff", Name = "Visualizar staff de grupo" };
        /// <summary>
        /// Products end with Discontinue, while product groups end with Remove. Ending a product
        /// and ending a product group therefore use differently named keys.
        /// </summary>
        public readonly CodeItem AddProduct = new CodeItem { Code = "AddProduct", Name = "Agregar producto" };
        public readonly CodeItem ModifyProduct = new CodeItem { Code = "ModifyProduct", Name = "Modificar producto" };
        public readonly CodeItem ViewProduct = new CodeItem { Code = "ViewProduct", Name = "Visualizar producto" };
        public readonly CodeItem DiscontinueProduct = new CodeItem { Code = "DiscontinueProduct", Name = "Discontinuar producto" };
        public readonly CodeItem AddProductGroup = new CodeItem { Code = "AddProductGroup", Name = "Agregar grupo de producto" };
        public readonly CodeItem ModifyProductGroup = new CodeItem { Code = "ModifyProductGroup", Name = "Modificar grupo de producto" };
        public readonly CodeItem ViewProductGroup = new CodeItem { Code = "ViewProductGroup", Name = "Visualizar grupo de producto" };
        public readonly CodeItem RemoveProductGroup = new CodeItem { Code = "RemoveProductGroup", Name = "Eliminar grupo de producto" };
        /// <summary>
        /// Promotions carry the full Add, Modify, View, Activate and Deactivate set.
        /// ModifyPromotionApplies further down is a separate key for changing the filters of an
        /// active promotion.
        /// </summary>
        public readonly CodeItem AddPromotion = new CodeItem { Code = "AddPromotion", Name = "Agregar promoción" };
        public readonly CodeItem ModifyPromotion = new CodeItem { Code = "ModifyPromotion", Name = "Modificar promoción" };
        public readonly CodeItem ViewPromotion = new CodeItem { Code = "ViewPromotion", Name = "Visualizar promoción" };
        public readonly CodeItem ActivatePromotion = new CodeItem { Code = "ActivatePromotion", Name = "Activar promoción" };
        public readonly CodeItem DeactivatePromotion = new CodeItem { Code = "DeactivatePromotion", Name = "Desactivar promoción" };
        /// <summary>
        /// Regions get only Add, Modify and View, with no activation pair.
        /// </summary>
        public readonly CodeItem AddRegion = new CodeItem { Code = "AddRegion", Name = "Agregar región" };
        public readonly CodeItem ModifyRegion = new CodeItem { Code = "ModifyRegion", Name = "Modificar región" };
        public readonly CodeItem ViewRegion = new CodeItem { Code = "ViewRegion", Name = "Visualizar región" };
        /// <summary>
        /// Exchange options (canje in the Names) carry the same full set of five verbs as the
        /// promotion entries just above.
        /// </summary>
        public readonly CodeItem AddExchangeOption = new CodeItem { Code = "AddExchangeOption", Name = "Agregar canje" };
        public readonly CodeItem ModifyExchangeOption = new CodeItem { Code = "ModifyExchangeOption", Name = "Modificar canje" };
        public readonly CodeItem ViewExchangeOption = new CodeItem { Code = "ViewExchangeOption", Name = "Visualizar canje" };
        public readonly CodeItem ActivateExchangeOption = new CodeItem { Code = "ActivateExchangeOption", Name = "Activar canje" };
        public readonly CodeItem DeactivateExchangeOption = new CodeItem { Code = "DeactivateExchangeOption", Name = "Desactivar canje" };
        /// <summary>
        /// Report and indicator entries run from here through GeneratePromotionFrequencySaleReport.
        /// Most come as franchise and group variants, or as an indicator plus a report. Name text
        /// is not unique among them: GenerateKgPromotionAndPointsIndicator and
        /// GenerateKgPromotionAndPointsReport share one description, so only Code tells such
        /// entries apart.
        /// </summary>
        public readonly CodeItem GenerateFranchiseReportCustomer = new CodeItem { Code = "GenerateFranchiseReportCustomer", Name = "Generación de reporte de socios fidelizados por franquicia" };
        public readonly CodeItem GenerateFranchiseReportCustomerPoint = new CodeItem { Code = "GenerateFranchiseReportCustomerPoint", Name = "Generación de reporte de puntos por socios fidelizados por franquicia" };
        public readonly CodeItem GenerateGroupReportCustomer = new CodeItem { Code = "GenerateGroupReportCustomer", Name = "Generación de reporte de socios fidelizados por grupo" };
        /// <summary>
        /// The loyalty-activity report is split into a Header key and a Detail key. Its two parts
        /// are distinct operations rather than one report entry.
        /// </summary>
        public readonly CodeItem GenerateLoyaltyActivityReportHeader = new CodeItem { Code = "GenerateLoyaltyActivityReportHeader", Name = "Generación de reporte de fidelización - Header" };
        public readonly CodeItem GenerateLoyaltyActivityReportDetail = new CodeItem { Code = "GenerateLoyaltyActivityReportDetail", Name = "Generación de reporte de fidelización - Detalles" };
        public readonly CodeItem GenerateExchangeReportByExchangeOption = new CodeItem { Code = "GenerateExchangeReportByExchangeOption", Name = "Generación de reporte de canjes por tipos de canje" };
        public readonly CodeItem GenerateReportPendingWebCustomer = new CodeItem { Code = "GenerateReportPendingWebCustomer", Name = "Generación de reporte de pendientes de asociación web" };
        public readonly CodeItem GenerateKgPromotionAndPointsIndicator = new CodeItem { Code = "GenerateKgPromotionAndPointsIndicator", Name = "Generación de reporte total de gramos por puntos." };
        public readonly CodeItem GenerateKgPromotionAndPointsReport = new CodeItem { Code = "GenerateKgPromotionAndPointsReport", Name = "Generación de reporte total de gramos por puntos." };
        public readonly CodeItem GenerateExchangeReportByFranchise = new CodeItem { Code = "GenerateExchangeReportByFranchise", Name = "Generación de reporte de canjes por franquicias" };
        public readonly CodeItem GenerateGroupReportCustomerPoint = new CodeItem { Code = "GenerateGroupReportCustomerPoint", Name = "Generación de reporte de puntos por socios fidelizados por grupo" };
        public readonly CodeItem GenerateFrequentConsumptionReport = new CodeItem { Code = "GenerateFrequentConsumptionReport", Name = "Generación de reporte de consumo frecuente." };
        public readonly CodeItem GeneratePromotionFrequencySaleIndicator = new CodeItem { Code = "GeneratePromotionFrequencySaleIndicator", Name = "Generación del indicador de unidades de promociones de Club Briredex vendidas." };
        public readonly CodeItem GenerateSpecialCustomerReport = new CodeItem { Code = "GenerateSpecialCustomerReport", Name = "Generación del reporte de socios especiales." };
        public readonly CodeItem GenerateFranchiseGroupAndHisFranchisesReport = new CodeItem { Code = "GenerateFranchiseGroupAndHisFranchisesReport", Name = "Generación del reporte de gestores y sus franquicias." };
        public readonly CodeItem GenerateBranchOfficeRankingIndicator = new CodeItem { Code = "GenerateBranchOfficeRankingIndicator", Name = "Generación del indicador de ranking de Franquicias." };
        public readonly CodeItem GeneratePromotionFrequencySaleReport = new CodeItem { Code = "GeneratePromotionFrequencySaleReport", Name = "Generación de reporte de unidades de promociones de Club Briredex vendidas." };
        /// <summary>
        /// UpdatePersonData covers a person's general data, while UpdatePersonUid covers only their
        /// identification data. An identity change uses its own key.
        /// </summary>
        public readonly CodeItem UpdatePersonData = new CodeItem { Code = "UpdatePersonData", Name = "Actualización de datos de persona" };
        public readonly CodeItem UpdatePersonUid = new CodeItem { Code = "UpdatePersonUid", Name = "Actualización de datos de identificacion de persona" };
        /// <summary>
        /// Country, state (provincia) and city each have an Add and a Modify entry, but no View
        /// entry.
        /// </summary>
        public readonly CodeItem AddCountry = new CodeItem { Code = "AddCountry", Name = "Agregar pais" };
        public readonly CodeItem AddState = new CodeItem { Code = "AddState", Name = "Agregar provincia" };
        public readonly CodeItem AddCity = new CodeItem { Code = "AddCity", Name = "Agregar cuidad" };
        public readonly CodeItem ModifyCountry = new CodeItem { Code = "ModifyCountry", Name = "Modificar pais" };
        public readonly CodeItem ModifyState = new CodeItem { Code = "ModifyState", Name = "Modificar pais" };
        public readonly CodeItem ModifyCity = new CodeItem { Code = "ModifyCity", Name = "Modificar pais" };
        /// <summary>
        /// The user-account entries run through LogOutUser. FirstLogInUser is a separate key from
        /// LogInUser, so the first entry into the system is kept under its own Code.
        /// SendFirstLoginEmail above matches it by Name.
        /// </summary>
        public readonly CodeItem LogInUser = new CodeItem { Code = "LogInUser", Name = "Ingreso al sistema" };
        public readonly CodeItem ModifyUser = new CodeItem { Code = "ModifyUser", Name = "Modificar perfil de usuario" };
        public readonly CodeItem ModifyEmail = new CodeItem { Code = "ModifyEmail", Name = "Modificar Email de usuario" };
        public readonly CodeItem RecoverUserPassword = new CodeItem { Code = "RecoverUserPassword", Name = "Solicitud de cambio de contraseña" };
        public readonly CodeItem ValidateEmailAddress = new CodeItem { Code = "ValidateEmailAddress", Name = "Solicitud de validación de casilla de correo electrónico" };
        /// <summary>
        /// Its Name describes a pending membership created from the web.
        /// GenerateReportPendingWebCustomer reports on these, and DeleteCustomerPendingAffiliate
        /// removes one.
        /// </summary>
        public readonly CodeItem NewPendingCustomer= new CodeItem { Code = "NewPendingCustomer", Name = "Creación de un nuevo pendiente de asociación desde la web." };
        public readonly CodeItem ChangeUserPassword = new CodeItem { Code = "ChangeUserPassword", Name = "Cambio de contraseña" };
        public readonly CodeItem ChangeUserName = new CodeItem { Code = "ChangeUserName", Name = "Cambio de nombre de usuario" };
        public readonly CodeItem FirstLogInUser = new CodeItem { Code = "FirstLogInUser", Name = "Primer ingreso al sistema" };
        /// <summary>
        /// Unsubscription is a request/cancel pair. Cancelling a member's unsubscription request
        /// has its own key rather than reusing the request key.
        /// </summary>
        public readonly CodeItem CustomerUnsubscriptionRequest = new CodeItem {Code = "CustomerUnsubscriptionRequest", Name = "Solicitud de baja por socio"};
        public readonly CodeItem CancelCustomerUnsubscription = new CodeItem {Code = "CancelCustomerUnsubscription", Name = "Cancelar Solicitud de baja por socio"};
        public readonly CodeItem LogOutUser = new CodeItem { Code = "LogOutUser", Name = "Salida del sistema" };
        /// <summary>
        /// From here on the initializers write new CodeItem() with empty parentheses. In C# that
        /// calls the same parameterless constructor as the bare new CodeItem form above, so both
        /// styles build identical items. The POS entries that follow use a FromPos or Pos suffix.
        /// GetCustomerFromCallCenter is a separate key from this POS lookup even though both look
        /// up a member.
        /// </summary>
        public readonly CodeItem GetCustomerFromPos = new CodeItem(){Code="GetCustomerFromPos" , Name = "Consulta de socio desde POS"};
        /// <summary>
        /// The three Get entries starting here are quantity queries: member and card counts, promo
        /// and sale grams per franchise, and the sales mix per franchise.
        /// </summary>
        public readonly CodeItem GetCustomerAndPendingCustomerAmounts = new CodeItem() { Code = "GetCustomerAndPendingCustomerAmounts", Name = "Consulta de Cantidad de socios y tarjetas sin datos." };
        public readonly CodeItem GetSaleGramsAndPromoGramsForFranchises = new CodeItem() { Code = "GetSaleGramsAndPromoGramsForFranchises", Name = "Consulta de Cantidad de gramos promo y venta por franquicia." };
        public readonly CodeItem GetSalesMixForFranchises = new CodeItem() { Code = "GetSalesMixForFranchises", Name = "Consulta de Mix de ventas por franquicia." };
        public readonly CodeItem GetCustomerAndPromotionsFromPos= new CodeItem() { Code = "GetCustomerAndPromotionsFromPos",Name = "Consulta de socio y promocoines desde POS" };
        public readonly CodeItem GetScannedPromotionsFromPos = new CodeItem() { Code = "GetScannedPromotionsFromPos", Name = "Consulta de promocion adquirida desde la APP por medio POS" };
        /// <summary>
        /// Token and recovery-code requests from the POS are two separate keys. Generating a new
        /// identity token is distinct from generating a new account-recovery code.
        /// </summary>
        public readonly CodeItem NewTokenIdentityFromPos = new CodeItem() { Code = "NewTokenIdentityFromPos", Name = "Pide la generación de un nuevo token de identidad desde el POS" };
        public readonly CodeItem NewRecoveryCodeOfAccountFromPos= new CodeItem() { Code = "NewRecoveryCodeOfAccountFromPos", Name = "Pide la generación de un nuevo codigo de recuperacion de cuenta desde el POS" };
        public readonly CodeItem ActivateCustomerFromPos = new CodeItem() { Code = "ActivateCustomerFromPos", Name = "Activa un nuevo customer desde el POS" };
        public readonly CodeItem GetCustomerFromCallCenter = new CodeItem(){Code="GetCustomerFromCallCenter" , Name = "Consulta de socio desde CallCenter"};
        public readonly CodeItem UpdateDataFromPos = new CodeItem() { Code = "UpdateDataFromPos", Name = "Actualiza datos desde POS" };
        public readonly CodeItem AddSaleFromPos = new CodeItem() { Code = "AddSaleFromPos", Name = "Nueva venta desde el POS" };
        /// <summary>
        /// Orphans are handled as a view/save pair: one key lists them and the other saves the
        /// corrected list.
        /// </summary>
        public readonly CodeItem GetOrphan = new CodeItem() { Code = "GetOrphan", Name = "Visualizar lista de huérfanos." };
        public readonly CodeItem SaveOrphanPatched = new CodeItem() { Code = "SaveOrphanPatched", Name = "Guardar lista de huérfanos corregidos." };
        public readonly CodeItem ActivateCardFromPos = new CodeItem() { Code = "ActivateCardFromPos", Name = "Activación de Tarjeta desde POS." };
        /// <summary>
        /// NewSubscriptionWithContactRouteFromPos is a separate key from NewSubscriptionFromPos.
        /// Its Name adds that contact routes come with the new member.
        /// </summary>
        public readonly CodeItem NewSubscriptionFromPos = new CodeItem() { Code = "NewSubscriptionFromPos", Name = "Nuevo asociado desde el POS." };
        public readonly CodeItem NewSubscriptionWithContactRouteFromPos = new CodeItem() { Code = "NewSubscriptionWithContactRouteFromPos", Name = "Nuevo asociado con vias de contacto desde el POS." };
        public readonly CodeItem NewCardFromPos = new CodeItem() { Code = "NewCardFromPos", Name = "Se asigna una nueva tarjeta desde el POS." };
        /// <summary>
        /// Sales and exchanges each have an add key and an invalidate key from the POS:
        /// AddSaleFromPos/InvalidateSaleFromPos and AddExchangeFromPos/InvalidateExchangeFromPos.
        /// </summary>
        public readonly CodeItem InvalidateSaleFromPos = new CodeItem() { Code = "InvalidateSaleFromPos", Name = "Venta anulada desde el POS" };
        public readonly CodeItem AddExchangeFromPos = new CodeItem() { Code = "AddExchangeFromPos", Name = "Nuevo canje desde el POS" };
        public readonly CodeItem InvalidateExchangeFromPos= new CodeItem() { Code = "InvalidateExchangeFromPos", Name = "Canje anulado desde el POS" };
        public readonly CodeItem ValidateBranchOfficePos = new CodeItem() { Code = "ValidateBranchOfficePos", Name = "Validación de franquicia desde el POS" };
        public readonly CodeItem QueryAvailableExchangeOptionPos = new CodeItem() { Code = "QueryAvailableExchangeOptionPos", Name = "Consulta de canjes disponibles desde el POS" };
        public readonly CodeItem QueryActiveExchangeOptionPos = new CodeItem() { Code = "QueryActiveExchangeOptionPos", Name = "Consulta de canjes activos desde el POS" };
        /// <summary>
        /// Promotion queries from the POS come in several variants that differ only by suffix
        /// (AddType, V2, V3). Each suffix is its own key, so a caller must choose the variant by
        /// Code, not by its description.
        /// </summary>
        public readonly CodeItem QueryAvailablePromotionPos = new CodeItem() { Code = "QueryAvailablePromotionPos", Name = "Consulta promociones disponibles POS" };
        public readonly CodeItem QueryAvailablePromotionAddTypePos = new CodeItem() { Code = "QueryAvailablePromotionAddTypePos", Name = "Consulta promociones+type disponibles POS" };
        public readonly CodeItem QueryAvailablePromotionV2Pos = new CodeItem() { Code = "QueryAvailablePromotionV2Pos", Name = "Consulta promociones V2 disponibles POS" };
        public readonly CodeItem QueryAvailablePromotionV3Pos = new CodeItem() { Code = "QueryAvailablePromotionV3Pos", Name = "Consulta promociones V2 disponibles POS" };
        public readonly CodeItem QueryBranchOfficeByFranchiseGroupPos = new CodeItem() { Code = "QueryBranchOfficeByFranchiseGroupPos", Name = "Consulta franquicias por grupo de franquicias desde el POS" };
        public readonly CodeItem QueryActiveCustomerPromotionPos = new CodeItem() { Code = "QueryActiveCustomerPromotionPos", Name = "Consulta promociones activas del socio POS" };
        public readonly CodeItem QueryAvailableArticlePos = new CodeItem() { Code = "QueryAvailableArticlePos", Name = "Consulta de artículos disponibles desde el POS" };
        public readonly CodeItem QueryActivePromotionPos = new CodeItem() { Code = "QueryActivePromotionPos", Name = "Consulta de promociones activas desde el POS" };
        /// <summary>
        /// QueryActivePromotionAddTypePos shares its Name with QueryActivePromotionPos just above.
        /// Only the AddType in Code distinguishes the two.
        /// </summary>
        public readonly CodeItem QueryActivePromotionAddTypePos = new CodeItem() { Code = "QueryActivePromotionAddTypePos", Name = "Consulta de promociones activas desde el POS" };
        public readonly CodeItem GetProductFromPos = new CodeItem() { Code = "GetProductFromPos", Name = "Consulta de producto desde el POS" };
        public readonly CodeItem GetCountriesFromPos = new CodeItem() { Code = "GetCountriesFromPos", Name = "Consulta de paises desde el POS" };
        public readonly CodeItem GetUidTypesFromPos = new CodeItem() { Code = "GetUidTypesFromPos", Name = "Consulta de UidTypes desde el POS" };
        public readonly CodeItem VerifyPromotionalCode = new CodeItem() { Code = "VerifyPromotionalCode", Name = "Verificar validez de un código de beneficio" };
        /// <summary>
        /// ReplaceCardCustomer and NewWebCode sit apart from the POS block. Their Codes carry no
        /// Pos suffix, though their Names describe card replacement and a new web activation code.
        /// </summary>
        public readonly CodeItem ReplaceCardCustomer = new CodeItem() { Code = "ReplaceCardCustomer", Name = "Reemplaza la tarjeta de un socio" };
        public readonly CodeItem NewWebCode = new CodeItem() { Code = "NewWebCode", Name = "Genera un nuevo códogo de activación web" };
        /// <summary>
        /// AddCustomerCardPending adds a pending membership, and DeleteCustomerPendingAffiliate
        /// removes one. Together with NewPendingCustomer they form the pending-membership lifecycle
        /// by Name.
        /// </summary>
        public readonly CodeItem AddCustomerCardPending = new CodeItem() { Code = "AddCustomerCardPending", Name = "Agrega un nuevo pendiente de asociación" };
        public readonly CodeItem DeleteCustomerPendingAffiliate = new CodeItem() { Code = "DeleteCustomerPendingAffiliate", Name = "Elimina el pendiente de asociación web" };
        public readonly CodeItem ModifyPromotionApplies = new CodeItem() { Code = "ModifyPromotionApplies", Name = "Modifica los filtros de una promoción activa" };
        public readonly CodeItem ValidateCustomerForDelivery = new CodeItem() { Code = "ValidateCustomerForDelivery", Name = "Validar cliente para delivery" };
        /// <summary>
        /// Marketing campaigns are added and modified as a whole, while their actions are switched
        /// on and off individually through the Activate/Deactivate pair that follows.
        /// </summary>
        public readonly CodeItem AddMarketingCampaign = new CodeItem() { Code = "AddMarketingCampaign", Name = "Agrega una nueva campaña de marketing" };
        public readonly CodeItem ModifyMarketingCampaign = new CodeItem() { Code = "ModifyMarketingCampaign", Name = "Modifica una campaña de marketing" };
        public readonly CodeItem ActivateMarketingCampaignAction = new CodeItem() { Code = "ActivateMarketingCampaignAction", Name = "Activa una acción de campaña de marketing" };
        public readonly CodeItem DeactivateMarketingCampaignAction = new CodeItem() { Code = "DeactivateMarketingCampaignAction", Name = "Desactiva una acción de campaña de marketing" };
        /// <summary>
        /// Franchise evaluation surveys have Add and Modify keys plus ExtendSurveyFranchiseVigency.
        /// Extending a survey's validity period is separate from modifying the survey.
        /// </summary>
        public readonly CodeItem AddSurveyFranchise = new CodeItem() { Code = "AddSurveyFranchise", Name = "Agrega una nueva encuesta de evaluación de franquicias" };
        public readonly CodeItem ModifySurveyFranchise = new CodeItem() { Code = "ModifySurveyFranchise", Name = "Modifica una encuesta de evaluación de franquicias" };
        public readonly CodeItem ExtendSurveyFranchiseVigency = new CodeItem() { Code = "ExtendSurveyFranchiseVigency", Name = "Se extiende la vigencia de una encuesta de evaluación de franquicias" };
        public readonly CodeItem UpdateSupportPromotionBranchOffiTable = new CodeItem() { Code = "UpdateSupportPromotionBranchOffiTable", Name = "Se actualiza la tabla de soporte que relaciona las promociones con los branchOffices" };
        /// <summary>
        /// Names from here through CreateAndSendZipMktExportAction describe logging (se loggea)
        /// runs of background processes rather than user actions. GetSampleSurveyFranchiseProcess
        /// and AddListSurveyFranchiseSampleExecution share one Name and differ only by Code.
        /// </summary>
        public readonly CodeItem ExecuteEtlSmlTargetProcess = new CodeItem() { Code = "ExecuteEtlSmlTargetProcess", Name = "Se loggea la ejecución del proceso EtlSmlTarget" };
        public readonly CodeItem ExecuteEtlSmlCustomerTargetProcess = new CodeItem() { Code = "ExecuteEtlSmlCustomerTargetProcess", Name = "Se loggea la ejecución del proceso EtlSmlCustomerTarget" };
        public readonly CodeItem ExecuteSurveyFranchiseProcess = new CodeItem() { Code = "ExecuteSurveyFranchiseProcess", Name = "Se loggea la ejecución del proceso SurveyFranchise" };
        public readonly CodeItem GetSampleSurveyFranchiseProcess = new CodeItem() { Code = "GetSampleSurveyFranchiseProcess", Name = "Se loggea el agregado de clientes al muestreo del proceso SurveyFranchise" };
        /// <summary>
        /// RunSampleQuery and CreateMailCampaign are described as the two sampling steps: running
        /// the sampling query, then building a mail campaign for the sample it returned.
        /// </summary>
        public readonly CodeItem RunSampleQuery = new CodeItem() { Code = "RunSampleQuery", Name = "Ejecuta la query de muestreo" };
        public readonly CodeItem CreateMailCampaign = new CodeItem() { Code = "CreateMailCampaign", Name = "Crea la campaña de mail para el muestreo obtenido" };
        public readonly CodeItem AddListSurveyFranchiseSampleExecution = new CodeItem() { Code = "AddListSurveyFranchiseSampleExecution", Name = "Se loggea el agregado de clientes al muestreo del proceso SurveyFranchise" };
        public readonly CodeItem CreateAndSendZipMktExportAction = new CodeItem() { Code = "CreateAndSendZipMktExportAction", Name = "Se loggea la creacion y envio de el resultado de la campaña de exportacion de socios." };
        /// <summary>
        /// RequestToProvider records requests sent to an external provider. CreateContacts
        /// describes sending contacts to an external mail-marketing server.
        /// </summary>
        public readonly CodeItem RequestToProvider = new CodeItem() { Code = "RequestToProvider", Name = "Se registra la solicitudes enviadas a un proveedor externo." };
        public readonly CodeItem CreateContacts = new CodeItem() { Code = "CreateContacts", Name = "El envio de contactos al servidor de Emblue" };
        /// <summary>
        /// UpdateVersionFromPos and UpdateVersionGestion share one Name about updating
        /// branch-office information. The suffix, POS versus Gestion, is the only thing
        /// distinguishing them, so it must stay in Code.
        /// </summary>
        public readonly CodeItem UpdateVersionFromPos = new CodeItem() { Code = "UpdateVersionFromPos", Name = "Actualiza información del BranchOffice" };
        public readonly CodeItem UpdateVersionGestion = new CodeItem() { Code = "UpdateVersionGestion", Name = "Actualiza información del BranchOffice" };
    }
}
