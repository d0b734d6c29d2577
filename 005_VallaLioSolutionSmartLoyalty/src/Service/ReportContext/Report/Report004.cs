/*
 * Builds the report rows by joining each branch office from the dimensions with its three pending
 * counts from the measures, matched on branch office id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    [Serializable()]
    internal class Report004 : Report<Report004Dimension, Report004Measure, Report004Compose>
    {
        public override ICollection<Report004Compose> Compose()
        {
            // Rows come out in dimension order, one per branch. For each level, the first entry
            // whose Id1 equals the branch id gives the count, and later duplicates are ignored. A
            // branch missing from CountLevel2Pendings gets 0 there.
            var compose = Dimensions.BranchOffice.Select(r =>
                new Report004Compose
                {
                    BranchOfficeCode = r.BranchOfficeCode,
                    FranchiseGroupCode = r.FranchiseGroupCode,
                    FranchiseGroupName = r.FranchiseGroupName,
                    BranchOfficeId = r.BranchOfficeId,
                    BranchOfficeName = r.BranchOfficeName,
                    CountLevel1Pendings = Measures.CountLevel1Pendings.FirstOrDefault(s => s.Id1.Equals(r.BranchOfficeId))?.Value ?? 0,
                    CountLevel2Pendings = Measures.CountLevel2Pendings.FirstOrDefault(s => s.Id1.Equals(r.BranchOfficeId))?.Value ?? 0,
                    CountLevel3Pendings = Measures.CountLevel3Pendings.FirstOrDefault(s => s.Id1.Equals(r.BranchOfficeId))?.Value ?? 0,
                    FranchiseGroupId = r.FranchiseGroupId
                });

            // Runs the lazy query once, so callers get a fixed list.
            return compose.ToList();
        }
    }
}
