/*
 * Declares queries for the branch offices available to an event, optionally narrowed by franchise
 * group and by a list of subscribed branch offices, plus an updater that runs for each event.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    public interface IMktEventAvailableBranchOffice
    {
        List<MktEventAvailableBranchOfficeDto> GetMktEventAvailableBranchOffice(int mktEventId);
        List<MktEventAvailableBranchOfficeDto> GetMktEventAvailableBranchOfficefranchiseGroup(Guid? franchiseGroupId, int mktEventId, List<Guid> branchOfficeIdSubscriptionList = null);
        void DoAvailableBranchOfficeUpdater(int mktEventId);
    }
}
