/*
 * Declares event subscription operations: adding a subscription with a time zone the caller
 * supplies, updating one, estimating action execution dates from subscription parameters, fetching
 * by id or by event, franchise group and subscription id, and paging or counting.
 */
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext;


namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public interface IMktEventSubscriptionApplicationService
    {
        #region  Subscriptions
        /// <summary>
        /// Método para agregar suscripciones a Eventos
        /// </summary>
        MktEventSubscriptionDto AddSubscription(MktEventSubscriptionDto dto, System.TimeZoneInfo timeZone);

        MktEventSubscriptionDto UpdateSubscription(MktEventSubscriptionDto dto);

        /// <summary>
        /// Takes an event id and subscription parameters rather than a saved subscription, and
        /// returns actions carrying their estimated dates.
        /// </summary>
        ICollection<MktActionDto> EstimateActionsExecutionDate(int mktEventId, MktEventSubscriptionParamsDto param);

        MktEventSubscriptionDto GetMktEventSubscription(int id);

        MktEventSubscriptionDto GetMktEventSubscription(int idEvent, System.Guid franchiseGroupId, int suscriptionId);

        /// <summary>
        /// filterInfo defaults to null when omitted.
        /// </summary>
        ICollection<MktEventSubscriptionDto> QueryMktEventSubscription(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, List<FilterInfo> filterInfo = null);

        int CountMktEventSuscription(List<FilterInfo> filterInfo = null);
        #endregion subscriptions
    }
}
