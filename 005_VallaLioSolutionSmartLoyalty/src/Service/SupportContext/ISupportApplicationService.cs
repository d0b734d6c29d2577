/*
 * Declares an internal WCF service contract for support and maintenance work: calendar and
 * reference lookups (uid types, telcos), orphan article handling, web service authentication and
 * access logging, export and update of promotion prices, parameter reads and updates, and test
 * execution hooks. It declares no session mode and no fault contracts. Members that carry an
 * OperationContract are exposed over WCF. The members without one, from
 * GetVisibilityParamImageSelfieByCode to the end, are reachable only through the interface inside
 * the process.
 */
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Solution.SmartLoyalty.Service.CalendarContext;
using VallaLio.Solution.SmartLoyalty.Service.SaleContext;
using System;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Service.PromotionContext;
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Service.ParamContext;

namespace VallaLio.Solution.SmartLoyalty.Service.SupportContext
{
    [ServiceContract()]
    internal interface ISupportApplicationService
    {
        [OperationContract()]
        ICollection<CalendarDto> QueryCalendarSince(DateTime sinceDate);

        [OperationContract()]
        ICollection<UidTypeDto> QueryUidType();

        [OperationContract()]
        ICollection<TelcoDto> QueryTelco();

        /// <summary>
        /// Overloads QueryTelco with a distinct OperationContract Name, since WCF rejects two
        /// operations with the same name.
        /// </summary>
        [OperationContract(Name = "QueryTelcoByCountry")]
        ICollection<TelcoDto> QueryTelco(int countryId);

        [OperationContract()]
        CalendarDto AddCalendar(CalendarDto calendarInfo);

        [OperationContract()]
        ICollection<OrphanDto> QueryOphan();

        [OperationContract()]
        bool OrphanArticleUpdate();

        [OperationContract()]
        OrphanPatchedDto AddOrphanPatched(OrphanPatchedDto orphanPatchedInfo);

        [OperationContract()]
        OrphanPatchedDto GetOrphan(Guid franchiseGroupId, int franchiseArticleId);

        [OperationContract()]
        bool RegisterAndValidateWebServiceAuth(string userName, string password);

        /// <summary>
        /// This operation returns void, but IsOneWay is not set, so it is still request-reply and a
        /// WCF caller waits until the service finishes.
        /// </summary>
        [OperationContract()]
        void RegisterWebServiceAccess(string userName, string clientIp, string request, string hostName);

        /// <summary>
        /// Returns the same PromotionPrice type that UpdatePromotionPriceCombos and
        /// UpdatePromotionPricePromos accept.
        /// </summary>
        [OperationContract()]
        IEnumerable<PromotionPrice> ExportPriceList();

        [OperationContract()]
        bool UpdatePromotionPriceCombos(ICollection<PromotionPrice> ListCombos);

        [OperationContract()]
        bool UpdatePromotionPricePromos(ICollection<PromotionPrice> ListPromos);

        [OperationContract()]
        bool EnabledLogWebServiceAccess();

        [OperationContract()]
        ICollection<ParamDto> GetParamsbyCode(string code);

        [OperationContract()]
        ICollection<ParamDto> GetAllParams();

        [OperationContract()]
        ParamDto UpdateParam(ParamDto param);

        /// <summary>
        /// None of the members from here to the end has an OperationContract, so WCF does not
        /// publish them even though the interface is a ServiceContract.
        /// </summary>
        bool GetVisibilityParamImageSelfieByCode(string code);

        bool UnsubscribeUser(Guid usr);

        /// <summary>
        /// Prueba el rendimiento Test.
        /// </summary>
        /// <returns>Resultado de la carga del fichero.</returns>
        bool InsertTestExecutionResult(List<string> testExecutionResults);

        /// <summary>
        /// Obtiene la configuración del Test.
        /// </summary>
        /// <returns>Configuración del Test.</returns>
        string GetTestConfiguration();

        /// <summary>
        /// Prueba el rendimiento Test.
        /// </summary>
        void ExecuteStressTest(string executionGroup, int totalThreads, double stressTestExecutionMinutes, string testDelayMilliseconds);
    }
}
