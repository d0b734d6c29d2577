/*
 * Declares event management operations: creating and updating events against a time zone the
 * caller supplies, reading event types, subtypes and states, paging and counting events, switching
 * events on or off, and running an export action.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext;


namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public interface IMktEventApplicationService
    {
        #region Events
        /// <summary>
        /// Método para agregar Eventos
        /// </summary>
        MktEventDto AddMktEvent(MktEventDto campaignInfo, TimeZoneInfo timeZone);

        ICollection<MktEventTypeDto> GetEventTypes();

        ICollection<MktEventSubTypeDto> GetEventSubTypes(int TypeId);

        ICollection<MktEventSubTypeDto> GetAllEventSubTypes();

        MktEventDto UpdateMktEvent(MktEventDto campaignInfo, TimeZoneInfo timeZone);

        MktEventDto GetMktEvent(int id);

        /// <summary>
        /// pageIndex and pageSize choose the page, while filterInfo and state default to null when
        /// omitted.
        /// </summary>
        ICollection<MktEventDto> QueryMktEvent(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, List<FilterInfo> filterInfo = null, MktEventState state = null);

        IEnumerable<object> GetMktEventStates();

        IEnumerable<object> GetMktEventSuscriptedStates();

        int CountMktEvent(List<FilterInfo> filterInfo = null);

        /// <summary>
        /// Deactivation takes a note as well as the updater execution hour, whereas activation
        /// takes only the hour.
        /// </summary>
        MktEventDto DesactivateMktEvent(int mktEventId, string note, int updaterExecuteHour);

        MktEventDto ActivateMktEvent(int mktEventId, int updaterExecutionHour);

        void DoExportActionManager(int actionId);
        #endregion events
    }
}
