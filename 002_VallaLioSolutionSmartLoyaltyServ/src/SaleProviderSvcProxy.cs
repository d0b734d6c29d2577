using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace VallaLio.Solution.SmartLoyalty.Service
{
    /// <summary>
    /// Client-side proxy that forwards every call unchanged to the service channel inherited from
    /// InteropProxy. Each method catches only FaultException&lt;BusinessRulesFaultDetail&gt; and
    /// rethrows it as a local BusinessRulesException, so callers handle business-rule failures
    /// without referencing WCF fault types. Any other fault, timeout or communication error passes
    /// through untouched, as a CommunicationException, TimeoutException or a plain FaultException,
    /// and callers must be ready for those too.
    /// </summary>
    internal class SaleProviderSvcProxy : InteropProxy<ISaleProviderApplicationService>, ISaleProviderApplicationService
    {
        #region Actions  

        /// <summary>
        /// Busca una tarjeta y su cliente para cobranza
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="branchOfficeId">Identificador de la sucursal de condueño</param>
        /// <returns></returns>
        public SaleProviderCustomerResponse GetCustomer(string cardNumber, Guid branchOfficeId)
        {
            // This try/catch shape repeats in every method, and a new operation added to the
            // interface should follow it. Leaving it out would let a raw
            // FaultException<BusinessRulesFaultDetail> escape to callers that only expect
            // BusinessRulesException.
            try
            {
                // Overload that looks the customer up by card number only; the other GetCustomer
                // overload uses the uid code and serie instead.
                return Channel.GetCustomer(cardNumber, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                // The fault detail carries the business-rule data, and CreateException builds the
                // local exception from it. The new exception is thrown from here, so its stack
                // trace starts in this method rather than on the service side.
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Busca una card_number o uid y regresa los datos del cliente y clientes promoción (promo_apply = 1)
        /// </summary>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="cardNumber"></param>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderCustomerPromotionListResponse GetCustomerAndPromotionList(string uidCode, string uidSerie, string cardNumber, string timeZone, Guid branchOfficeId)
        {
            try
            {
                // Arguments go to the service in the same order they are received, and nothing is
                // trimmed or validated on this side.
                return Channel.GetCustomerAndPromotionList(uidCode, uidSerie, cardNumber, timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una card_number o uid y regresa los datos del cliente
        /// </summary>
        /// <param name="uidSerie"></param>
        /// <param name="cardNumber"></param>
        /// <param name="countryCode"></param>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderCustomersPromotionListResponse GetCustomerAndPromotionListV2(string uidSerie, string cardNumber, string countryCode,
                                                                                        string timeZone, Guid branchOfficeId)
        {
            try
            {
                // Unlike the first version, this one takes a country code and no uid code, and it
                // returns a list-of-customers response type.
                return Channel.GetCustomerAndPromotionListV2(uidSerie, cardNumber, countryCode, timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Takes the encrypted customer-promotion id as read from a scanned code and passes it on
        /// as an opaque string. It is never decrypted or checked here.
        /// </summary>
        public SaleProviderCustPromoWithScanCodeListResponse GetCustomerAndPromoListByScannedCode(string uidCode, string uidSerie, string cardNumber,
            string timeZone, Guid branchOfficeId, string customerPromoIdEncrypted)
        {
            try
            {
                // Empty or null arguments are not rejected locally; how they are treated is
                // decided by the service.
                return Channel.GetCustomerAndPromoListByScannedCode(uidCode, uidSerie, cardNumber, timeZone, branchOfficeId, customerPromoIdEncrypted);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una card_number o uid y regresa los datos del cliente y clientes promoción tipo ADD (promo_apply = 2)
        /// </summary>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="cardNumber"></param>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderCustPromoAddTypeWithScanCodeListResponse GetCustomerAndPromoListAddTypeByScannedCode(string uidCode, string uidSerie, string cardNumber, 
            string timeZone, Guid branchOfficeId, string customerPromoIdEncrypted)
        {
            try
            {
                // Same parameters as GetCustomerAndPromoListByScannedCode, but a separate
                // operation that returns the ADD-type response.
                return Channel.GetCustomerAndPromoListAddTypeByScannedCode(uidCode, uidSerie, cardNumber, timeZone, branchOfficeId, customerPromoIdEncrypted);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Obterner la promoción utilizada por el cliente 
        /// </summary>
        /// <returns></returns>
        public SaleProviderPromotionScanResponse GetScannedPromotion(string uidCode, string uidSerie, string timeZone,
                                                                     Guid branchOfficeId, string customerPromoIdEncrypted)
        {
            try
            {
                // There is no card number here; the promotion is identified by the uid pair plus
                // the encrypted scanned id.
                return Channel.GetScannedPromotion(uidCode, uidSerie, timeZone, branchOfficeId, customerPromoIdEncrypted);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Recupera sólo los datos básicos del cliente 
        /// Se usa cuando la configuración de la empresa pide SEGURIDAD configuración "SF_SECURITY - GuideOwnerNumberLotteryCard"
        /// solo se envían los digitos del SERIAL que faltan de 13 a 10 se dejan en 0
        /// </summary>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderCustomerListResponse GetPersonList(string uidSerie, Guid branchOfficeId)
        {
            try
            {
                // The serie is sent exactly as the caller supplies it. Any padding of missing
                // serial digits with zeros, as the summary describes, must already be done by the
                // caller.
                return Channel.GetPersonList(uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una card_number o uid y regresa los datos del cliente para cobranza
        /// </summary>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderCustomerResponse GetCustomer(string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                // Overload that looks the customer up by uid code and serie instead of by card
                // number.
                return Channel.GetCustomer(uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Regresa un token para posterior verificación 
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderTokenIdentityResponse NewTokenIdentity(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                // The token returned here is meant to be verified later. Nothing in this proxy
                // stores or checks it.
                return Channel.NewTokenIdentity(cardNumber, uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Regresa un token para posterior verificación
        /// manual
        /// </summary>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderTokenIdentityResponse NewTokenIdentityWithoutCard(string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                // Same as NewTokenIdentity, but with no card number, for manual verification.
                return Channel.NewTokenIdentityWithoutCard(uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Obtiene los datos de recupearción de cuenta
        /// nuevo codigo el_codigo_de_confiabilidad+{seriedelaTS}+{telefono o correo}+{codigo del pais}+{numero de la terminal (numbox)}
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderRecoveryCodeOfAccountResponse NewRecoveryCodeOfAccount(
            string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId, string userCode, string userName)
        {
            // This is the only method that normalizes its input before the call.
            try
            {
                // Card number is optional: null or empty is sent as is, otherwise it is trimmed.
                // The other four strings are trimmed with no null check, so a null uidCode,
                // uidSerie, userCode or userName throws NullReferenceException before any call is
                // made. That exception is not a fault, so it is not turned into a
                // BusinessRulesException. For example, a card number of " 123 " is sent as "123",
                // and "" is sent as "".
                return Channel.NewRecoveryCodeOfAccount(string.IsNullOrEmpty(cardNumber) ? cardNumber : cardNumber.Trim(),
                                                        uidCode.Trim(), uidSerie.Trim(), branchOfficeId, userCode.Trim(), userName.Trim());
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Regresa la respuesta de actualización de datos
        /// </summary>
        /// <param name="notificationResponse"></param>
        /// <param name="updateData"></param>
        /// <param name="minAgeCustomer"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderUpdateDataResponse UpdateData(ICollection<SaleProviderNotificationDto> notificationResponse,
                                             ICollection<SaleProviderUpdateDataDto> updateData,
                                             int minAgeCustomer, Guid branchOfficeId)
        {
            try
            {
                // Both collections are serialized and sent in one call, and minAgeCustomer is
                // passed for the service to apply.
                return Channel.UpdateData(notificationResponse, updateData, minAgeCustomer, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Activa el estado de una tarjeta
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="minAgeCustomer"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderActivateCardResponse ActivateCustomer(string cardNumber, string uidCode, string uidSerie, int minAgeCustomer, Guid branchOfficeId)
        {
            try
            {
                // Unlike ActivateCard, this operation also sends the minimum customer age.
                return Channel.ActivateCustomer(cardNumber, uidCode, uidSerie, minAgeCustomer, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Valida que la ficha y la franquicia de una sucursal de condueño se encuentren activas
        /// </summary>
        /// <param name="branchOfficeId"></param>
        /// <param name="branchOfficeCode"></param>
        /// <param name="franchiseGroupId"></param>
        /// <param name="franchiseGroupCode"></param>
        /// <returns></returns>
        public SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, string branchOfficeCode,
                                            Guid franchiseGroupId, string franchiseGroupCode)
        {
            try
            {
                // Both the ids and the codes of the branch office and the franchise group are
                // sent. The service decides what to do if they do not match.
                return Channel.ValidateBranchOffice(branchOfficeId, branchOfficeCode, franchiseGroupId, franchiseGroupCode);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Actualiza la versión tanto de Interop como de Sf que trae la sucursal
        /// </summary>
        /// <param name="branchOfficeId"></param>
        /// <param name="versionSF"></param>
        /// <param name="versionInterop"></param>
        /// <returns></returns>
        public SaleProviderBranchOfficeResponse UpdateVersionBranchOffice(Guid branchOfficeId, string numberBox, string versionSF, string versionInterop)
        {
            try
            {
                // The terminal number is sent along with both version strings, so versions are
                // reported for each terminal.
                return Channel.UpdateVersionBranchOffice(branchOfficeId, numberBox, versionSF, versionInterop);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Realiza el registro de una venta
        /// </summary>
        /// <param name="sale"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderSaleResponse AddSale(SaleProviderSaleDto sale, Guid branchOfficeId)
        {
            try
            {
                // The sale DTO is sent as given; nothing is filled in or checked on this side.
                return Channel.AddSale(sale, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Realiza el registro de una venta
        /// </summary>
        /// <param name="sale"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderSaleResponse AddSaleV2(SaleProviderSaleDto sale, Guid branchOfficeId)
        {
            try
            {
                // Separate service operation with the same signature and response type as AddSale.
                // Which one is used decides which server-side path runs.
                return Channel.AddSaleV2(sale, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Realiza la activación de una tarjeta
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderActivateCardResponse ActivateCard(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                // ActivateCard, NewSubscription and NewCard take the same arguments and return the
                // same response type, but call different service operations.
                return Channel.ActivateCard(cardNumber, uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }

        }

        /// <summary>
        /// Activa la tarjeta
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderActivateCardResponse NewSubscription(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                return Channel.NewSubscription(cardNumber, uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Activa la tarjeta
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <param name="telephone"></param>
        /// <param name="email"></param>
        /// <param name="countryCode"></param>
        /// <returns></returns>
        public SaleProviderActivateCardResponse NewSubscriptionWithContactRoute(string cardNumber, string uidCode, string uidSerie,string telephone,
                                                                                string email, string countryCode, Guid branchOfficeId)
        {
            try
            {
                // Like NewSubscription, but the contact route (telephone, email and country code)
                // is sent in the same call.
                return Channel.NewSubscriptionWithContactRoute(cardNumber, uidCode, uidSerie, telephone, email, countryCode, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Activa la tarjeta
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderActivateCardResponse NewCard(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                return Channel.NewCard(cardNumber, uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Realiza el registro de un canje
        /// </summary>
        /// <param name="exchange"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderExchangeResponse AddExchange(SaleProviderExchangeDto exchange, Guid branchOfficeId)
        {
            try
            {
                // Registers a reward exchange. As with sales, the DTO is forwarded unchanged.
                return Channel.AddExchange(exchange, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Consulta un artículo
        /// </summary>
        /// <param name="articleId"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderArticleResponse GetArticle(int articleId, Guid branchOfficeId)
        {
            try
            {
                // The article is identified by an integer id, not a Guid.
                return Channel.GetArticle(articleId, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Obtiene la lista de países
        /// </summary>
        /// <returns></returns>
        public SaleProviderCountryListResponse GetCountries()
        {
            try
            {
                // Parameterless catalog lookups such as this one and GetUidTypes still go through
                // the fault translation.
                return Channel.GetCountries();
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Obtiene la lista de tipos de UIDs
        /// </summary>
        /// <returns></returns>
        public SaleProviderUidTypeListResponse GetUidTypes()
        {
            try
            {
                return Channel.GetUidTypes();
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca un opcion de cangeo disponible y regresa los datos de la promocion y sus artículos disponibles
        /// </summary>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption(string timeZone, Guid branchOfficeId)
        {
            try
            {
                // Available and active exchange options come from two different service
                // operations, even though the signatures are identical.
                return Channel.QueryAvailableExchangeOption(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca un opcion de cangeo disponible y regresa los datos de la promocion y sus artículos disponibles
        /// </summary>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderExchangeOptionListResponse QueryActiveExchangeOption(string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryActiveExchangeOption(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca los articulos vigentes
        /// </summary>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderArticleListResponse QueryAvailableArticle(Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryAvailableArticle(branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una promoción disponible a la fecha actual
        /// </summary>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <param name="numberBox"></param>
        /// <returns></returns>
        public SaleProviderPromotionListResponse QueryActivePromotion(string timeZone, Guid branchOfficeId, string numberBox)
        {
            try
            {
                // This is the only promotion query that also sends the terminal number.
                return Channel.QueryActivePromotion(timeZone, branchOfficeId, numberBox);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una promoción disponible a la fecha actual
        /// </summary>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderPromotionListResponse QueryActivePromotionAddType(string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryActivePromotionAddType(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una promoción vigente
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderPromotionListResponse QueryActiveCustomerPromotion(Guid customerId, string timeZone, Guid branchOfficeId)
        {
            try
            {
                // Overload that identifies the customer by Guid; the next overload uses the uid
                // code and serie.
                return Channel.QueryActiveCustomerPromotion(customerId, timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una promoción vigente
        /// </summary>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderPromotionListResponse QueryActiveCustomerPromotion(string uidCode, string uidSerie, string timeZone, Guid branchOfficeId)
        {
            try
            {
                // Overload that identifies the customer by uid code and serie instead of by
                // customer id.
                return Channel.QueryActiveCustomerPromotion(uidCode, uidSerie, timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una promoción disponible a la fecha actual
        /// </summary>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryAvailablePromotion(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca si hay promocion vigente tipo add (promo_apply = 2)
        /// </summary>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderPromotionAddTypeDetailedListResponse QueryAvailablePromotionAddType(string timeZone, Guid branchOfficeId)
        {
            try
            {
                // Returns the ADD-type detailed response; QueryAvailablePromotion and its V2
                // return different response types.
                return Channel.QueryAvailablePromotionAddType(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Busca una promoción disponible a la fecha actual
        /// </summary>
        /// <param name="timeZone"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderPromotionV2DetailedListResponse QueryAvailablePromotionV2(string timeZone, Guid branchOfficeId)
        {
            try
            {
                return Channel.QueryAvailablePromotionV2(timeZone, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Invalida una venta en saleslot, usuario CASHERCLUB
        /// </summary>
        /// <param name="saleId"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderInvalidateSaleResponse InvalidateSale(int saleId, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                // The sale is identified by its integer id; the uid pair sent along with it
                // identifies the person.
                return Channel.InvalidateSale(saleId, uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }


        /// <summary>
        /// Invalida una venta en saleslot, usuario CASHERCLUB version 2
        /// </summary>
        /// <param name="saleId"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderInvalidateSaleResponse InvalidateSaleV2(int saleId, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                // Separate service operation with the same arguments as InvalidateSale.
                return Channel.InvalidateSaleV2(saleId, uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Invalida un canjeo en slotexchange, usuario CASHERCLUB
        /// </summary>
        /// <param name="exchangeId"></param>
        /// <param name="uidCode"></param>
        /// <param name="uidSerie"></param>
        /// <param name="branchOfficeId"></param>
        /// <returns></returns>
        public SaleProviderInvalidateExchangeResponse InvalidateExchange(int exchangeId, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            try
            {
                // Counterpart of InvalidateSale for exchanges, keyed by an integer exchange id.
                return Channel.InvalidateExchange(exchangeId, uidCode, uidSerie, branchOfficeId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }

        /// <summary>
        /// Obtiene el total de ventas que tiene una promoción
        /// </summary>
        /// <param name="promotionId"></param>
        /// <returns></returns>
        public int GetCountSalePromotion(int promotionId)
        {
            try
            {
                // Returns a bare int rather than a response object. Any failure reaches the caller
                // only as an exception, never through an error field.
                return Channel.GetCountSalePromotion(promotionId);
            }
            catch (FaultException<BusinessRulesFaultDetail> be)
            {
                throw be.Detail.CreateException<BusinessRulesException>();
            }
        }


        #endregion  
    }
}
