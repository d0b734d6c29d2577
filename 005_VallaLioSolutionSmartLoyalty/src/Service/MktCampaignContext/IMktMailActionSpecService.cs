/*
 * Declares lookups for scheduled mail and export actions, an action's group id, its filter SQL and
 * its contacts, and a setter for trigger log entries.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    public interface IMktMailActionSpecService
    {
        IList<MktActionDto> GetScheludedMktMailActions();

        IList<MktActionDto> GetScheludedMktExportActions(int? actionId = null);

        string GetGroupIdForAction(int actionId);

        /// <summary>
        /// When topLimit is omitted, null is passed.
        /// </summary>
        string ComposeFilterSql(int actionId, int? topLimit = null);

        List<MktMailActionSpecContactDto> GetContactsForMktActionSpec(int actionId);

        void SetMktActionTriggerLog(int triggerId, DateTimeOffset date, string status);
    }
}
