using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.ExceptionHandling;

using VallaLio.Seed.NLayer.Data;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Business.Schedule.Service.ScheduleContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    /// <summary>
    /// WCF service contract for loyalty members. Only members marked with OperationContract are
    /// exposed to remote clients; the others stay callable only in-process.
    /// </summary>
    [ServiceContract]
    public interface ICustomerApplicationService
    {
        #region Customer contrat methods

        #region IsCompleteCustomer
            /// <summary>
            /// Operations that declare a BusinessRulesFaultDetail fault contract can return rule
            /// violations to clients as typed faults. Operations without one cannot send that
            /// detail type as a declared fault.
            /// </summary>
            [OperationContract]
            [FaultContract(typeof(BusinessRulesFaultDetail))]

            PointLogDto AddPointsCustomerUpdateData(Guid customerId);

            /// <summary>
            /// transferenceDate is optional and defaults to null. Callers that omit it leave the
            /// choice of date to the implementation.
            /// </summary>
            [OperationContract]
            PointsTransferenceDto AddPointsTransference(Guid customerSender, Guid customeReciever, int points, DateTimeOffset? transferenceDate = null);

            /// <summary>
            /// Looks the member up by the card's code and series pair, not by customer id. Both
            /// values are needed to identify the card.
            /// </summary>
            [OperationContract]
            bool IsCompleteCustomer(
                string uidCode,
                string uidSerie);
            /// <summary>
            /// Takes the customer id, unlike IsCompleteCustomer in the same region, which takes the
            /// card code and series.
            /// </summary>
            [OperationContract]
            [FaultContract(typeof(BusinessRulesFaultDetail))]
            int GetPointByUpdateData(Guid customerId);
         #endregion
        /// <summary>
        /// Agrega un nuevo Cliente
        /// </summary>
        /// <param name="customerInfo">Datos del Cliente.</param>
        /// <param name="minAgeCustomer">Edad mínima permitida para el Cliente.</param>
        /// <param name="evaluatePendingCard">Indica se debe evaluar las tarjetas pendientes del cliente para generar movimientos de venta en la puesta de activación.</param>
        /// <returns>Datos correspondientes al Cliente agregado.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerDto AddCustomer(
            CustomerAddDto customerInfo,
            int minAgeCustomer,
            bool evaluatePendingCard = true);

        /// <summary>
        /// Agrega un nuevo unsubscription
        /// </summary>
        /// <param name="info">Datos de un Unsubscription.</param>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]

        CustomerUnsubscriptionDto AddCustomerUnsubscription(

            CustomerUnsubscriptionDto info);

        /// <summary>
        /// vigency is passed in by the caller instead of being stored with the unsubscription, so
        /// each call can apply its own value.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerUnsubscriptionDto CancelCustomerUnsubscription(
            CustomerUnsubscriptionDto customerUnsubscriptioninfo,
            int vigency);

        /// <summary>
        /// Returns only the latest record that is still unprocessed, so earlier unsubscriptions for
        /// the same customer are not returned.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerUnsubscriptionDto GetLastCustomerUnsubscriptionUnprocessedByCustomerId(Guid customerId);

        /// <summary>
        /// vigency is supplied per call here too, as in CancelCustomerUnsubscription and
        /// ModifyCustomerPengindAffiliate.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerPendingAffiliateDto AddCustomerPendingAffiliate(CustomerPendingAffiliateDto customerPendingAffiliateInfo, int vigency);

        /// <summary>
        /// The returned DTO is the stored pending card. Callers should use it rather than the
        /// object they passed in.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerCardPendingDto AddCustomerCardPending(CustomerCardPendingDto pendingCustomerCardInfo);

        /// <summary>
        /// The result is a boolean rather than a fault-only outcome, so callers must check it to
        /// know whether a row was removed.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool DeleteCustomerPendingAffiliate(Guid customerPendingAffiliateId);

        /// <summary>
        /// encodedProviderKey is passed through as given. It is a collection result because several
        /// pending affiliates may share one key.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<CustomerPendingAffiliateDto> ExistingCustomerPendingsByFacebook(string encodedProviderKey);

        // Modificar un CustomerPendingAffiliate por facebook
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerPendingAffiliateDto ModifyCustomerPengindAffiliate(CustomerPendingAffiliateDto customerPendingAffiliateInto, int vigency, int minAgeCustomer);

        /// <summary>
        /// Has its own operation and DTO, separate from AddCustomer, so records built this way do
        /// not go through the minAgeCustomer parameter that AddCustomer takes.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerOutOfRangeDto AddCustomerOutOfRange(CustomerOutOfRangeDto customerOutOfRangeInfo);

        // Verificar si el afiliado es un CustomerPendingAffiliate
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerPendingAffiliateDto VerifyCustomerPendingAffiliate(string uidCode, string uidSerie, int vigency);

        /// <summary>
        /// Declares the business-rule fault, so rule violations come back as typed faults instead
        /// of generic ones.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerNotificationDto AddCustomerNotification(CustomerNotificationDto customerNotificationInfo);

        /// <summary>
        /// Modifica los datos de un Cliente.
        /// </summary>
        /// <param name="customerInfo">Datos del Cliente.</param>
        /// <param name="minAgeCustomer">Edad mínima permitida para el Cliente.</param>
        /// <returns>Datos correspondientes al Cliente modificado.</returns>
        [OperationContract]
        CustomerDto ModifyCustomer(
            CustomerDto customerInfo,
            int minAgeCustomer);

        /// <summary>
        /// Lista las promociones de Clientes.
        /// </summary>
        /// <param name="pageIndex">Página dentro de un set de datos.</param>
        /// <param name="pageSize">Tamaño de la página.</param>
        /// <param name="sortInfo">Ordenamiento de los datos. Es importante ordenar la consulta para garantizar que los datos obtenidos sean consistentes entre consultas.</param>
        /// <param name="filterInfo">Condiciones para filtrar los datos. Si no se suminstra se listan todos.</param>
        /// <returns>Lista de datos de promociones.</returns>
        [OperationContract]
        ICollection<CustomerPromotionDto> QueryCustomerPromotions(
            int pageIndex,
            int pageSize,
            ICollection<SortInfo> sortInfo,
            ICollection<FilterInfo> filterInfo);

        /// <summary>
        /// Lista las promociones existentes
        /// </summary>
        [OperationContract(Name = "QueryCustomerPromotionsByCustomer")]
        ICollection<CustomerPromotionBaseDto> QueryCustomerPromotions(Guid customerId, string queryType);

        /// <summary>
        /// Obtiene los datos de un Cliente dado su identificador.
        /// </summary>
        /// <param name="customerId">Identificador del Cliente.</param>
        /// <returns>Datos correspondientes al Cliente.<br />Puede ser null cuando no se encuentra el Cliente.</returns>
        [OperationContract]
        CustomerDto GetCustomer(Guid customerId);

        /// <summary>
        /// Obtiene los datos de los clientes filtrados por la lista de id's pasada en parametros.
        /// </summary>
        [OperationContract]
        IList<CustomerDto> GetCustomers(IList<Guid> customerIds);

        /// <summary>
        /// Obtiene los datos de un Cliente dado su número de tarjeta identificable.
        /// </summary>
        /// <param name="uidCode">Código de la tarjeta.</param>
        /// <param name="uidSerie">Serie de la tarjeta.</param>
        /// <returns>Datos correspondientes al Cliente.<br />Puede ser null cuando no se encuentra el Cliente.</returns>
        [OperationContract(Name = "GetCustomerByUid")]
        CustomerDto GetCustomer(string uidCode, string uidSerie);

        /// <summary>
        /// Obtiene el Id de un Cliente dado su número de tarjeta identificable.
        /// </summary>
        /// <param name="uidCode">Código de la tarjeta.</param>
        /// <param name="uidSerie">Serie de la tarjeta.</param>
        /// <returns>Datos correspondientes al Cliente.<br />Puede ser null cuando no se encuentra el Cliente.</returns>
        [OperationContract]
        Guid? GetCustomerId(
            string uidCode,
            string uidSerie);

        /// <summary>
        /// Looks up by one card's code and series but returns a collection, since the member behind
        /// that card may hold several cards.
        /// </summary>
        [OperationContract]
        ICollection<CardDto> GetCustomerCardList(
            string uidCode,
            string uidSerie);

        /// <summary>
        /// Obtiene los datos de un CustomerAccountRecovery dado su identificador.
        /// </summary>
        /// <param name="id">Identificador del CustomerAccountRecovery.</param>
        /// <returns>Datos correspondientes al CustomerAccountRecovery.<br />Puede ser null cuando no se encuentra el CustomerAccountRecovery.</returns>
        [OperationContract]
        CustomerAccountRecoveryDto GetCustomerAccountRecovery(
            int id);

        /// <summary>
        /// Obtiene los datos de los CustomerAccountRecovery dados sus identificadores.
        /// </summary>
        /// <param name="ids">Identificadores de los CustomerAccountRecovery.</param>
        /// <returns>Datos correspondientes a los CustomerAccountRecovery.</returns>
        [OperationContract]
        IList<CustomerAccountRecoveryDto> GetCustomersAccountRecovery(
            IList<int> ids);

        /// <summary>
        /// Establce si debe enviar correo a recuperación de contraseña de clientes
        /// </summary>
        [OperationContract]
        void SetSendEmailCustomerAccountRecovery(
            EmailCustomerAccountRecoveryDto dto);
        /// <summary>
        /// Obtiene los datos de un desuscripciones dado su identificador.
        /// </summary>
        /// <param name="customerUnsubscriptionId">Identificador del desuscripcion.</param>
        /// <returns>Datos correspondientes al desuscripcion.<br />Puede ser null cuando no se encuentra el Clientedesuscripcion.</returns>
        [OperationContract]
        CustomerUnsubscriptionDto GetCustomerUnsubscription(int customerUnsubscriptionId);

        /// <summary>
        /// Obtiene los datos de un Cliente dado su número de tarjeta identificable.
        /// </summary>
        /// <param name="uidCode">Código de la tarjeta.</param>
        /// <param name="uidSerie">Serie de la tarjeta.</param>
        /// <returns>Datos correspondientes al Cliente.<br />Puede ser null cuando no se encuentra el Cliente.</returns>
        [OperationContract(Name = "GetCustomerUnsubscriptionByUid")]
        CustomerUnsubscriptionDto GetCustomerUnsubscription(string uidCode, string uidSerie);


        /// <summary>
        /// Obtiene la lista de clientes para mailing.
        /// </summary>
        /// <param name="filterInfo">Para filtrar la lista de clientes.</param>
        /// <returns>Lista de clientes para mailing.</returns>
        [OperationContract]
        ICollection<CustomerForMailingDto> GetCustomerForMailing(
            ICollection<FilterInfo> filterInfo = null);

        /// <summary>
        /// Returns only a yes/no answer, so callers cannot tell which customer matched.
        /// </summary>
        [OperationContract]
        bool ValidateExistingCustomerByEmail(
            string customerEmail);

        /// <summary>
        /// Obtiene la lista de clientes para mailing con paginado.
        /// </summary>
        /// <param name="pageIndex">Página dentro de un set de datos.</param>
        /// <param name="pageSize">Tamaño de la página.</param>
        /// <param name="sortInfo">Para ordenar el lista de clientes.</param>
        /// <param name="filterInfo">Para filtrar la lista de clientes.</param>
        /// <returns>Lista de clientes para mailing.</returns>
        [OperationContract(Name = "GetCustomerForMailingPaged")]
        CustomerMailingListDto GetCustomerForMailing(
            int? pageIndex,
            int? pageSize,
            ICollection<SortInfo> sortInfo = null,
            ICollection<FilterInfo> filterInfo = null);

        /// <summary>
        /// Keyed by customer id only. Card identifiers cannot be used here.
        /// </summary>
        [OperationContract]
        CustomerFavoriteBranchOfficeDto GetCustomerFavoriteBranchOffice(Guid customerId);
        /// <summary>
        /// Agrega una nueva tarjeta a un Cliente.
        /// </summary>
        /// <param name="customerId">Identificador del Cliente.</param>
        /// <param name="newCustomerCardInfo">Datos de la tarjeta.</param>
        /// <returns>Datos correspondientes al Cliente actualizado.</returns>
        [OperationContract]
        CustomerDto AddCustomerCard(
            Guid customerId,
            CardDto newCustomerCardInfo);

        /// <summary>
        /// Takes the whole CardDto instead of an id, so the card is identified by fields inside the
        /// DTO.
        /// </summary>
        [OperationContract]
        bool DeactivateCustomerPendingCard(
            CardDto cardInfo);

        /// <summary>
        /// Needs all three values, the card number and the UID code and series, to activate a card
        /// for exchange.
        /// </summary>
        [OperationContract]
        bool ActivateCardForExchange(string cardNumber, string uidCode, string uidSerie);


        /// <summary>
        /// Lista los Clientes.
        /// </summary>
        /// <param name="pageIndex">Página dentro de un set de datos.</param>
        /// <param name="pageSize">Tamaño de la página.</param>
        /// <param name="sortInfo">Ordenamiento de los datos. Es importante ordenar la consulta para garantizar que los datos obtenidos sean consistentes entre consultas.</param>
        /// <param name="filterInfo">Condiciones para filtrar los datos. Si no se suminstra se listan todos.</param>
        /// <returns>Lista de datos de Clientes.</returns>
        [OperationContract]
        ICollection<CustomerDto> QueryCustomer(
            int pageIndex,
            int pageSize,
            ICollection<SortInfo> sortInfo,
            ICollection<FilterInfo> filterInfo = null);

        /// <summary>
        /// Lista los movimientos de un Cliente.
        /// </summary>
        /// <param name="customerId">Identificador del Cliente.</param>
        /// <returns>Lista de movimientos del Cliente.</returns>
        [OperationContract]
        ICollection<SaleBuyMovementsDto> QueryCustomerMovements(
            Guid customerId);

        /// <summary>
        /// states narrows the results by recovery state on top of filterInfo. Leaving it null
        /// leaves state out of the filter.
        /// </summary>
        [OperationContract]
        ICollection<CustomerAccountRecoveryDto> QueryCustomerAccountRecovery(
            int pageIndex,
            int pageSize,
            ICollection<SortInfo> sortInfo,
            ICollection<FilterInfo> filterInfo = null,
            ICollection<CustomerAccountRecoveryState> states = null);



        /// <summary>
        /// Paged like the other Query operations. Pass sortInfo so the pages stay consistent from
        /// one call to the next.
        /// </summary>
        [OperationContract]
        ICollection<CustomerUnsubscriptionDto> QueryCustomerUnsubscription(
            int pageIndex,
            int pageSize,
            ICollection<SortInfo> sortInfo,
            ICollection<FilterInfo> filterInfo = null);

        /// <summary>
        /// Permite obtener el número de Clientes que cumplen con los criterios de filtro.
        /// </summary>
        /// <param name="filterInfo">Condiciones para filtrar los Clientes a contar. Si no se suminstra se listan todos.</param>
        /// <returns>Número de Clientes</returns>
        [OperationContract]
        int CountCustomer(
            ICollection<FilterInfo> filterInfo = null);

        /// <summary>
        /// Permite obtener el número de CustomerAccountRecovery que cumplen con los criterios de filtro.
        /// </summary>
        /// <param name="filterInfo">Condiciones para filtrar los CustomerAccountRecovery a contar. Si no se suminstra se listan todos.</param>
        /// <returns>Número de CustomerAccountRecovery</returns>
        [OperationContract]
        int CountCustomerAccountRecovery(
            ICollection<FilterInfo> filterInfo = null,
            ICollection<CustomerAccountRecoveryState> states = null);


        #endregion

        /// <summary>
        /// Permite obtener la lista de los estados para la recuperación de cuenta. 
        /// </summary>
        [OperationContract]
        IEnumerable<String> GetAccountRecoveryStates();

        //INI - Movimento de compras alguna venta pendiente para el usuario
        /// <summary>
        /// Permite obtener la lista de los movimentos por Business pertenecientes aun Cliente
        /// que Aun NO se le han sido asignados los puntos.
        /// </summary>
        /// <param name="uidCode">UiD Code de la tarjeta</param>
        /// <param name="uidSerie">UiD Serie de la tarjeta</param>
        /// <returns>CustomerMovementsDto - Movimentos existentes</returns>
        [OperationContract]
        CustomerMovementsDto GetPendingCustomerMovements(string uidCode, string uidSerie, int? optionalCant);

        /// <summary>
        /// Permite obtener la lista de los movimentos por Business pertenecientes aun Cliente
        /// que Aun NO se le han sido asignados los puntos por filtro de fecha.
        /// </summary>
        /// <param name="uidCode">UiD Code de la tarjeta</param>
        /// <param name="uidSerie">UiD Serie de la tarjeta</param>
        /// <returns>CustomerMovementsDto - Movimentos existentes</returns>
        [OperationContract]
        CustomerMovementsDto GetPendingCustomerMovementsByDate(string uidCode, string uidSerie, DateTime? fromDate, DateTime? toDate);

        /// <summary>
        /// Permite obtener la lista de los movimentos por Business pertenecientes aun Cliente.
        /// </summary>
        /// <param name="customerId">CustomerId</param>
        /// <returns>CustomerMovementsDto - Movimentos existentes</returns>
        [OperationContract]
        CustomerMovementsDto GetCustomerMovements(Guid customerId, int cant);

        /// <summary>
        /// Obtiene la informacion de una tarjeta
        /// </summary>
        /// <param name="cardNumber">Numero de tarjeta</param>
        /// <returns>CardInfoDto - informacion de la tarjeta</returns>
        [OperationContract]
        CardInfoDto GetCardInfo(string cardNumber);

        /// <summary>
        /// Permite obtener la lista de los movimentos por Business pertenecientes aun Cliente.
        /// </summary>
        /// <param name="customerId">Identificador del cliente</param>
        /// <param name="fromDate">Fecha desde de la busqueda</param>
        /// <param name="toDate">Fecha hasta de la busqueda</param>
        /// <returns>CustomerMovementsDto - Movimentos existentes</returns>
        [OperationContract]
        CustomerMovementsDto GetCustomerMovementsByDate(Guid customerId, DateTime fromDate, DateTime toDate);

        /// <summary>
        /// Permite obtener la lista de los movimentos por Business pertenecientes aun Cliente.
        /// </summary>
        /// <param name="customerId">Identificador del cliente</param>
        /// <param name="fromDate">Fecha desde de la busqueda</param>
        /// <param name="toDate">Fecha hasta de la busqueda</param>
        /// <returns>CustomerPointsBalanceDto - Movimentos existentes con su balance de puntos</returns>
        [OperationContract]
        CustomerPointsBalanceDto GetCustomerMovementsWithBalanceByDate(Guid customerId, DateTime fromDate, DateTime toDate);

        /// <summary>
        /// operationId and operationType are plain strings. They must match the stored values for
        /// the operation being looked up.
        /// </summary>
        [OperationContract]
        CustomerMovementsDto GetCustomerMovementsByCode(Guid customerId, string operationId, string operationType);

        /// <summary>
        /// Permite obtener la primera tarjeta para puesta en marcha que de un Cliente en especifico.
        /// </summary>
        /// <param name="uidCode">Codigo de la tarjeta</param>
        /// <param name="uidSerie">Serie de la tarjeta</param>
        /// <returns> Informacion de la tarjeta correspondiente con el Cliente <br /> Puede ser null cuando no se encuentra el Cliente</returns>
        [OperationContract]
        CardDto GetFirstPendingCard(string uidCode, string uidSerie);

        /// <summary>
        /// Permite obtener la ultima tarjeta para puesta en marcha que de un Cliente en especifico.
        /// </summary>
        /// <param name="uidCode">Codigo de la tarjeta</param>
        /// <param name="uidSerie">Serie de la tarjeta</param>
        /// <returns>Informacion de la tarjeta correspondiente con el Cliente <br /> Puede ser null cuando no se encuentra el Cliente</returns>
        [OperationContract]
        CardDto GetLastPendingCard(string uidCode, string uidSerie, bool getDeactivated = false);

        /// <summary>
        /// The return type is bool?, so callers must handle three outcomes: true, false and null.
        /// </summary>
        [OperationContract]
        bool? PendingHasPoints(string uidCode, string uidSerie);

        /// <summary>
        /// Obtiene los datos de una tarjeta pendiente a partir de su número. 
        /// </summary>
        /// <param name="cardNumber">Número de la tarjeta a consultar. </param>
        /// <returns>Datos de la tarjeta pendiente.<br /> Es null si no existe tarjeta con los criterios establecidos. </returns>
        [OperationContract]
        CardDto GetPendingCard(String cardNumber);

        /// <summary>
        /// Obtiene los datos de una tarjeta pendiente a partir de su número de serie y uid. 
        /// </summary>
        /// <param name="uidCode">Código de la tarjeta. </param>
        /// <param name="uidSerie">Serie de la tarjeta. </param>
        /// <returns>Datos de la tarjeta pendiente.<br /> Es null si no existe tarjeta con los criterios establecidos. </returns>
        [OperationContract(Name = "GetPendingCardByUid")]
        CardDto GetPendingCard(String uidCode, String uidSerie);

        /// <summary>
        /// Looks up pending affiliates by card UID. This is separate from GetPendingCard, which
        /// returns a CardDto.
        /// </summary>
        [OperationContract]
        CustomerPendingAffiliateDto GetCustomerPendingAffiliateByUid(String uidCode, String uidSerie);

        /// <summary>
        /// Permite obtener la fecha de activación de la tarjeta identificable
        /// </summary>
        /// <param name="uidCode">Codigo de la tajeta</param>
        /// <param name="uidSerie">Serie de la tarjeta</param>
        /// <returns> Fecha de activación <br /> Puede ser null cuando no se encuentra la tarjeta </returns>
        [OperationContract]
        DateTimeOffset? GetActivatedDateCard(string uidCode, string uidSerie);

        /// <summary>
        /// Permite obtener los datos de una tarjeta pendiente a partir de su número de serie y uid.
        /// </summary>
        /// <param name="uidCode">Codigo de la tajeta</param>
        /// <param name="uidSerie">Serie de la tarjeta</param>
        /// <returns>Datos de la tarjeta pendiente. <br/> Puede ser null cuando no se encuentra una tarjeta con los criterios establecidos.</returns>
        [OperationContract]
        CardDto GetPengindCardByNewestSecutiryCode(String uidCode, String uidSerie);

        /// <summary>
        /// Permite obtener la primera tarjeta activada que de un Cliente en especifico.
        /// </summary>
        /// <param name="uidCode">Codigo de la tajeta</param>
        /// <param name="uidSerie">Serie de la tarjeta</param>
        /// <returns> Numero de la tarjeta correspondiente con el Cliente <br /> Puede ser null cuando no se encuentra el Cliente</returns>
        [OperationContract]
        CardInfoDto GetFirstActivatedCard(string uidCode, string uidSerie);

        /// <summary>
        /// Permite obtener una lista con el historial de las tarjetas del cliente.
        /// </summary>
        /// <param name="uidCode">Código de la tarjeta.</param>
        /// <param name="uidSerie">Serie de la tarjeta.</param>
        [OperationContract]
        ICollection<HistoryCardDto> GetCustomerHistoryCard(
            string uidCode,
            string uidSerie);

        /// <summary>
        /// Keyed by the card's UID code and series. The result type is its own DTO, separate from
        /// the movements DTOs.
        /// </summary>
        [OperationContract]
        CustomerFirstPendingSaleDto GetFirstSale(string uidCode, string uidSerie);

        /// <summary>
        /// Modifica el número de la tarjeta en una fila de tarjeta pendiente
        /// </summary>
        /// <returns>Dto resultado de la operación</returns>
        [OperationContract]
        FixPendingCardDto ModifyUidInCardPending(FixPendingCardDto fixPendingCardDto);

        //INT - Asignar o borrar puntos o CustomerPendingAffiliate
        /// <summary>
        /// Permite agregar puntos adicionales o puntos en negativo asociado a un Cliente,
        /// Este solo se le asigna a la tarajeta virtual madre
        /// </summary>
        /// <param name="customerId">Identificador del cliente</param>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool AddGiftPointsToCustomer(
            Guid customerId,
            string eventTypeCode,
            int? points = null,
            DateTimeOffset? logDate = null,
            string note = null,
            bool excludeManualAssignPoints = false
        );

        /// <summary>
        /// The operation name is spelled as it stands. Renaming it changes the WCF action name and
        /// breaks existing clients.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<PointLogDto> GetCustomerPoingLog(
            Guid customerId);

        /// <summary>
        /// Permite editar la enttrega de puntos por activacion
        /// </summary>
        /// <param name="pendingCardInfo">Datos de la tarjeta pendiente.</param>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ModifyGiftPointsInCardPending(
            CardDto pendingCardInfo);

        /// <summary>
        /// Agrega una CardPendingPoints a las CustomerPendingAffiliate.
        /// </summary>
        /// <param name="cardPendingAffiliatePointsInfo">Datos de una CardPendigAffiliatePoints.</param>
        /// <returns>Datos correspondientes al CardPendigAffiliatePoints registrada.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CardPendingAffiliatePointsDto AddCardPendingAffiliatePoints(CardPendingAffiliatePointsDto cardPendingAffiliatePointsInfo);

        /// <summary>
        /// Lista los CardPendingAffiliatePointsDto en base a los parametros ingresados
        /// </summary>
        /// <param name="pageIndex">Página dentro de un set de datos.</param>
        /// <param name="pageSize">Tamaño de la página.</param>
        /// <param name="sortInfo">Ordenamiento de los datos.</param>
        /// <param name="filterInfo">Condiciones para filtrar los datos.</param>
        /// <returns>Lista de datos de CardPendigAffiliatePoints.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        IEnumerable<CardPendingAffiliatePointsDto> QueryCardPendingAffiliatePoints(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo = null);

        /// <summary>
        /// Invalidacion de una CardPendingAffiliatePoints
        /// </summary>
        /// <param name="cardPendingAffiliatePointsInfo">Datos de la CardPendingAffiliatePoints.</param>
        /// <returns>Datos de la CardPendingAffiliatePoints.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CardPendingAffiliatePointsDto InvalidateCardPendingAffiliatePoints(CardPendingAffiliatePointsDto cardPendingAffiliatePointsInfo);

        /// <summary>
        /// cardNumber defaults to an empty string instead of null. appSource is always required.
        /// </summary>
        [OperationContract]
        CustomerAccountRecoveryDto AddCustomerAccountRecovery(
            CustomerAccountRecoveryDto customerAccountRecoveryInfo,
            string appSource,
            string cardNumber = ""
        );

        /// <summary>
        /// The recovery code is checked along with all three card identifiers.
        /// </summary>
        [OperationContract]
        CustomerRecoveryCodeDto GetCustomerRecoveryCode(
              string cardNumber,
                string uidCode,
                string uidSerie,
                string recoveryCode);

        /// <summary>
        /// The branch office is optional. The user name and code identify who requested the new
        /// code.
        /// </summary>
        [OperationContract]
        CustomerRecoveryCodeDto GetNewCustomerRecoveryCode(
                string cardNumber,
                string uidCode,
                string uidSerie,
                Guid? branchOfficeCode,
                String userName,
                String userCode);

        /// <summary>
        /// Batch form of GetNewCustomerRecoveryCode. Note that here userCode comes before userName.
        /// </summary>
        [OperationContract]
        IList<CustomerRecoveryCodeDto> GetNewCustomerRecoveryCodes(
                IList<Guid> customersId,
                String userCode,
                String userName);


        /// <summary>
        /// Same parameters as GetCustomerRecoveryCode but a separate operation, so both exist side
        /// by side in the contract.
        /// </summary>
        [OperationContract]
        CustomerRecoveryCodeDto GetCustomerRecoveryCodeExists(
                string cardNumber,
                string uidCode,
                string uidSerie,
            string recoveryCode);


        /// <summary>
        /// Overload keyed by customer id. WCF needs distinct operation names for overloads, so this
        /// one is exposed under its own operation name.
        /// </summary>
        [OperationContract(Name = "GetCustomerRecoveryCodeByCustomerId")]
        CustomerRecoveryCodeDto GetCustomerRecoveryCode(
                Guid customerId);

        /// <summary>
        /// Permite obtener la lista de los movimentos por Business pertenecientes a unaVenta
        /// que Aun NO se le han sido asignados los puntos.
        /// </summary>
        /// <param name="uidCode">UiD Tarjeta Madre</param>
        /// <param name="uidSerie">UiD Tarjeta Madre</param>
        /// <param name="operationId">Id de la Venta</param>
        /// <param name="operationType">operationType - accion</param>
        /// <returns>CustomerMovementsDto - Movimentos existentes</returns>
        [OperationContract]
        CustomerMovementsDto GetPendingCustomerMovementsByCode(string uidCode, string uidSerie, string operationId, string operationType);


        /// <summary>
        /// Acepta una petición de recuperacion de cuentas.
        /// </summary>
        CustomerAccountRecoveryDto AcceptCustomerAccountRecoveryRequest(
                CustomerAccountRecoveryDto dto);

        /// <summary>
        /// Acepta una peticíon de recuperacion de cuentas.
        /// </summary>
        IList<CustomerAccountRecoveryDto> AcceptCustomerAccountRecoveryRequestsAndSendEmails(
                IList<int> ids,
                String userCode,
                String userName,
                String pathToPublic,
                String urlToPublicShared);

        /// <summary>
        /// Acepta una peticíon de recuperacion de cuentas.
        /// </summary>
        IList<CustomerAccountRecoveryDto> AcceptCustomerAccountRecoveryRequestsAndSendEmails(
                IList<CustomerAccountRecoveryDto> dtos,
                String userCode,
                String userName,
                String pathToPublic,
                String urlToPublicShared);


        /// <summary>
        /// Acepta la solicitud de Recuperación de cuenta
        /// </summary>
        IList<CustomerAccountRecoveryDto> AcceptCustomerAccountRecoveryRequests(
                IList<CustomerAccountRecoveryDto> dtos);

        /// <summary>
        /// Acepta la solicitud de Recuperación de cuenta
        /// </summary>
        IList<CustomerAccountRecoveryDto> AcceptCustomerAccountRecoveryRequests(
                IList<CustomerAccountRecoveryDto> dtos,
                String userCode,
                String userName);

        /// <summary>
        /// Finaliza el proceso de recuperación de cuenta proporcionando los datos de la contraseña
        /// </summary>
        CustomerAccountRecoveryDto FinalizeCustomerAccountRecoveryRequest(
                int id);

        /// <summary>
        /// Descarta y mantiene con settings establecidos al momento de la solicitud en reference las contraseñas. 
        /// </summary>
        CustomerAccountRecoveryDto DiscardCustomerAccountRecoveryRequest(
                CustomerAccountRecoveryDto dto);

        /// <summary>
        /// This and the members below have no OperationContract, so they are not exposed through
        /// WCF.
        /// </summary>
        IList<CustomerAccountRecoveryDto> DiscardCustomerAccountRecoveryRequests(
                IList<int> ids,
                String deactivateNote,
                String managedUser);
        /// <summary>
        /// Bloquea una petición.
        /// </summary>
        bool BlockCustomerAccountRecoveryRequest(
            int id);

        /// <summary>
        /// Counterpart of BlockCustomerAccountRecoveryRequest. The bool result reports the outcome.
        /// </summary>
        bool UnblockCustomerAccountRecoveryRequest(
            int id);


        /// <summary>
        /// Returns the lock state of one recovery request as a boolean.
        /// </summary>
        bool GetCustomerAccountRecoveryLock(int id);

        /// <summary>
        /// id here is a customer Guid, unlike the int ids used for recovery requests.
        /// </summary>
        int GetCardsAmount(Guid id);

        /// <summary>
        /// A token is requested per card using its number, UID code and UID series.
        /// </summary>
        string GetNewTokenForCard(
            string cardNumber,
            string uidCode,
            string uidSerie);

        /// <summary>
        /// Valida que un Cliente que recibe como parametro si existe, tanto como CustomerPendingAfiliate así
        /// como Customer. 
        /// </summary>
        List<CustomerStatusDto> GetCustomerAvailable(List<PersonDto> lstPerson);

        ///<summary>
        /// Devuelve una lista de tarjetas que coincidan con lo pasado por parametros
        ///</summary>
        ///<param name="UidCode">Codigo de la tarjeta</param>
        ///<param name="uidSerie">Serie de la tarjeta</param>
        ///<param name="pending">Indica si el que quiero es pending(true) o activated(false)</param>
        ///<returns>Lista de CardDto</returns>
        List<CardDto> GetCardPendingAffiliates(String UidCode, String uidSerie, Boolean pending);

        /// <summary>
        /// Verifica si existen clientes activos segun los filtros pasados como parametro. 
        /// </summary>
        /// <param name="filterInfo">Condiciones para filtrar los clientes.</param>
        bool ExistCustomerByEmail(
            ICollection<FilterInfo> filterInfo = null);

        #region Masive Modify
        /// <summary>
        /// Eliminacion masiva de clientes y toda su informacion asociada. 
        /// </summary>
        void MasiveDelete(
        string customersToDelete);

        #endregion

        #region JOBS
        /// <summary>
        /// Job members are not part of the WCF contract, so IJob never has to cross the wire.
        /// </summary>
        IJob CreateJob(Guid groupId, string Name, string Code);

        /// <summary>
        /// Returns an int count even though the group id is a Guid. The group is read back with
        /// GetCustomerAccountRecoveryByGroupId.
        /// </summary>
        int CreateJobGroupIdCustomerAccountRecovery(List<int> ids, String Name, String Code);

        /// <summary>
        /// Reads the recovery requests that CreateJobGroupIdCustomerAccountRecovery assigned to the
        /// group.
        /// </summary>
        IList<CustomerAccountRecoveryDto> GetCustomerAccountRecoveryByGroupId(Guid groupid);

        #endregion

        /// <summary>
        /// branchOfficeId is a string here, while GetNewCustomerRecoveryCode takes a Guid branch
        /// office.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<CustomerContactsDto> QueryCustomerContacts(String branchOfficeId);
    }
}
