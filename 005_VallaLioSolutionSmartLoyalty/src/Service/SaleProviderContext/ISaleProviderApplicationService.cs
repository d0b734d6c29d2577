using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Service.PromotionContext;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    /// <summary>
    /// WCF service contract for point-of-sale callers. SessionMode.Allowed lets a binding use
    /// sessions when it supports them without requiring one. Overloaded methods must carry distinct
    /// OperationContract names, because WCF rejects two operations exposed under the same name.
    /// Renaming an operation changes the wire contract and breaks existing clients.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    internal interface ISaleProviderApplicationService
    {
        /// <summary>
        /// Recupera un cliente por tarjeta.
        /// </summary>
        /// <returns>Un cliente.</returns>
        [OperationContract(Name = "GetCustomerByCard")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderCustomerResponse GetCustomer(string cardNumber, Guid branchOfficeId);

        /// <summary>
        /// Recupera paises.
        /// </summary>
        /// <returns>Paises.</returns>
        [OperationContract(Name = "GetCountries")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderCountryListResponse GetCountries();

        /// <summary>
        /// Recupera tipos de identidad.
        /// </summary>
        /// <returns>Tipos de identidad.</returns>
        [OperationContract(Name = "GetUidTypes")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderUidTypeListResponse GetUidTypes();

        /// <summary>
        /// Recupera una lista de identidades.
        /// </summary>
        /// <returns>Identidades.</returns>
        [OperationContract(Name = "GetPersonList")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderCustomerListResponse GetPersonList(string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Recupera un cliente por nif.
        /// </summary>
        /// <returns>Un cliente.</returns>
        [OperationContract(Name = "GetCustomerByUid")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderCustomerResponse GetCustomer(string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Crea unan nueva identidad
        /// </summary>
        /// <returns>Un Id de identidad.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderTokenIdentityResponse NewTokenIdentity(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Crea una nueva identidad sin identificacion de tareta.
        /// </summary>
        /// <returns>Un Id del idendidad.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderTokenIdentityResponse NewTokenIdentityWithoutCard(string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Crea un nuevo código de recuperación de cuenta
        /// </summary>
        /// <returns>Un código de recuperación.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderRecoveryCodeOfAccountResponse NewRecoveryCodeOfAccount(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId, string userCode, string userName);

        /// <summary>
        /// Actualiza datos del cliente en SPS o SF.
        /// </summary>
        /// <returns>Un cliente.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderUpdateDataResponse UpdateData(ICollection<SaleProviderNotificationDto> notificationResponse, ICollection<SaleProviderUpdateDataDto> updateData, int minAgeCustomer, Guid branchOfficeId);

        /// <summary>
        /// Activa una tarjeta.
        /// </summary>
        /// <returns>Un identificador de activación.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderActivateCardResponse ActivateCustomer(string cardNumber, string uidCode, string uidSerie, int minAgeCustomer, Guid branchOfficeId);

        /// <summary>
        /// Valida si existe un la sede.
        /// </summary>
        /// <returns>Un dto con la validacion de la sede.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, string branchOfficeCode, Guid franchiseGroupId, string franchiseGroupCode);

        /// <summary>
        /// Actualiza la version del interop y de SF
        /// </summary>
        /// <returns>Un dto con el estado de la sede</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderBranchOfficeResponse UpdateVersionBranchOffice(Guid branchOfficeId, string numberBox, string versionSF, string versionInterop);

        /// <summary>
        /// Realiza una venta.
        /// </summary>
        /// <returns>Un identificador de venta.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderSaleResponse AddSale(SaleProviderSaleDto sale, Guid branchOfficeId);

        /// <summary>
        /// Realiza una venta.
        /// </summary>
        /// <returns>Un identificador de venta.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderSaleResponse AddSaleV2(SaleProviderSaleDto sale, Guid branchOfficeId);

        /// <summary>
        /// Activa una tarjeta para un usuario.
        /// </summary>
        /// <returns>Un resultado de activación.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderActivateCardResponse ActivateCard(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Graba una itinerancia.
        /// </summary>
        /// <returns>Un resultado de itninerancia.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderActivateCardResponse NewCard(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Graba una suscripción .
        /// </summary>
        /// <returns>Un resultado de suscripción.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderActivateCardResponse NewSubscription(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Graba una suscripción .
        /// </summary>
        /// <returns>Un resultado de suscripción.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderActivateCardResponse NewSubscriptionWithContactRoute(string cardNumber, string uidCode, string uidSerie, string telephone, string email, string countryCode, Guid branchOfficeId);

        /// <summary>
        /// Invalida una venta.
        /// </summary>
        /// <returns>Un resultado de invalidación.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderInvalidateSaleResponse InvalidateSale(int saleId, string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Invalida una venta (versión 2).
        /// </summary>
        /// <returns>Un resultado de invalidación.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderInvalidateSaleResponse InvalidateSaleV2(int saleId, string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Realiza un canje.
        /// </summary>
        /// <returns>El canje confirmado.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderExchangeResponse AddExchange(SaleProviderExchangeDto exchange, Guid branchOfficeId);

        /// <summary>
        /// Invalida un canje.
        /// </summary>
        /// <returns>El canje invalidado.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderInvalidateExchangeResponse InvalidateExchange(int exchangeId, string uidCode, string uidSerie, Guid branchOfficeId);

        /// <summary>
        /// Recupera un artículo del catálogo del cliente.
        /// </summary>
        /// <returns>Un artículo.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderArticleResponse GetArticle(int articleId, Guid branchOfficeId);

        /// <summary>
        /// Consulta los artículos del catálogo del cliente disponibles.
        /// </summary>
        /// <returns>Un conjunto de artículos.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderArticleListResponse QueryAvailableArticle(Guid branchOfficeId);

        /// <summary>
        /// Consulta las promociones activas con su aviso correspondiente. (del catálogo del cliente disponibles).
        /// </summary>
        /// <returns>Un conjunto de promociones.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionListResponse QueryActivePromotion(string zoneInfo, Guid branchOfficeId, string numberBox);

        /// <summary>
        /// Consulta las promociones activas recogiendo el tipo de aviso añadido. (del catálogo del cliente disponibles).
        /// </summary>
        /// <returns>Un conjunto de promociones.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionListResponse QueryActivePromotionAddType(string zoneInfo, Guid branchOfficeId);

        /// <summary>
        /// Consulta las opciones de canje disponibles.
        /// </summary>
        /// <returns>Un conjunto de opciones de canje.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption(string zoneInfo, Guid branchOfficeId);

        /// <summary>
        /// Consulta las opciones de canje disponibles.
        /// </summary>
        /// <returns>Un conjunto de opciones de canje.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderExchangeOptionListResponse QueryActiveExchangeOption(string zoneInfo, Guid branchOfficeId);

        /// <summary>
        /// Consulta las promociones disponibles (del catálogo del cliente).
        /// </summary>
        /// <returns>Un conjunto de promociones.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(string zoneInfo, Guid branchOfficeId);
        /// <summary>
        /// Consulta las promociones disponibles (del catálogo del cliente).
        /// </summary>
        /// <returns>Un conjunto de promociones.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionAddTypeDetailedListResponse QueryAvailablePromotionAddType(string zoneInfo, Guid branchOfficeId);

        /// <summary>
        /// Consulta las promociones disponibles v2 (del catálogo del cliente).
        /// </summary>
        /// <returns>Un conjunto de promociones v2.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionV2DetailedListResponse QueryAvailablePromotionV2(string zoneInfo, Guid branchOfficeId);

        /// <summary>
        /// Consulta las promociones activas de un cliente.
        /// </summary>
        /// <returns>Un conjunto de promociones.</returns>
        [OperationContract(Name = "QueryActiveCustomerPromotionById")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionListResponse QueryActiveCustomerPromotion(Guid customerId, string zoneInfo, Guid branchOfficeId);

        /// <summary>
        /// Consulta las promociones activas de un cliente.
        /// </summary>
        /// <returns>Un conjunto de promociones.</returns>
        [OperationContract(Name = "QueryActiveCustomerPromotionByUid")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionListResponse QueryActiveCustomerPromotion(string uidCode, string uidSerie, string zoneInfo, Guid branchOfficeId);

        /// <summary>
        /// Trae customer y activeCustomerPromotion
        /// </summary>
        /// <returns>SaleProviderCustomerPromotionListResponse</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderCustomerPromotionListResponse GetCustomerAndPromotionList(string uidCode, string uidSerie, string cardNumber, string timeZone, Guid branchOfficeId);

        /// <summary>
        /// Recupera un cliente y sus promociones activas para un country.
        /// </summary>
        /// <returns>Un dto que contiene el cliente y sus promociones activas.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderCustomersPromotionListResponse GetCustomerAndPromotionListV2(string uidSerie, string cardNumber, string countryCode, string timeZone, Guid branchOfficeId);

        /// <summary>
        /// Trae customer y activeCustomerPromotion con código de escaneo
        /// </summary>
        /// <returns>SaleProviderCustPromoWithScanCodeListResponse</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderCustPromoWithScanCodeListResponse GetCustomerAndPromoListByScannedCode(string uidCode, string uidSerie, string cardNumber, string timeZone, Guid branchOfficeId, string customerPromoIdEncrypted);

        /// <summary>
        /// Trae customer y activeCustomerPromotion con código de escaneo
        /// </summary>
        /// <returns>SaleProviderCustPromoAddTypeWithScanCodeListResponse</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderCustPromoAddTypeWithScanCodeListResponse GetCustomerAndPromoListAddTypeByScannedCode(string uidCode, string uidSerie, string cardNumber, string timeZone, Guid branchOfficeId, string customerPromoIdEncrypted);

        /// <summary>
        /// Exposed under its method name, with no Name override. Like every operation here, it
        /// declares BusinessRulesFaultDetail, so business-rule failures reach clients as typed
        /// faults rather than generic ones.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        int GetCountSalePromotion(int promotionId);

        /// <summary>
        /// Recupera la promoción escaneada por un cliente determinado.
        /// </summary>
        /// <param name="uidCode">Uid del cliente</param>
        /// <param name="uidSerie">Serie del documento</param>
        /// <param name="timeZone">Timezone</param>
        /// <param name="branchOfficeId">Identificador de sede para la que se consulta la promoción</param>
        /// <param name="customerPromoIdEncrypted">Identificador encriptado de la promoción escaneada</param>
        /// <returns>Un dto que contiene la información detallada de la promoción.</returns>
        [OperationContract()]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionScanResponse GetScannedPromotion(string uidCode, string uidSerie, string timeZone, Guid branchOfficeId, string customerPromoIdEncrypted);
    }
}
