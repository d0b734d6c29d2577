/*
 * Lists each branch office with its franchise group and its customer total. The total customer
 * measure is matched to branches by branch office id, and the rows are sorted from the highest
 * total down.
 */
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    [Serializable]
    class Report020 : Report<Report020Dimension, Report020Measure, Report020Compose>
    {
        public override ICollection<Report020Compose> Compose()
        {
            // The group join is not followed by DefaultIfEmpty, so it acts as an inner join.
            // Branches with no matching measure are left out, and a branch with several distinct
            // measures yields one row for each.
            return (from b in Dimensions.BranchOffice.Distinct().Select(b => new { b.FranchiseGroupId, b.FranchiseGroupCode, b.FranchiseGroupName, b.BranchOfficeId, b.BranchOfficeCode, b.BranchOfficeName })
                    join c in Measures.TotalCustomer on b.BranchOfficeId equals c.Id1 into ps
                    from p in ps.Distinct()
                    select new Report020Compose
                    {
                        FranchiseGroupId = b.FranchiseGroupId,
                        FranchiseGroupCode = b.FranchiseGroupCode,
                        FranchiseGroupName = b.FranchiseGroupName,
                        BranchOfficeId = p.Id1,
                        BranchOfficeCode = b.BranchOfficeCode,
                        BranchOfficeName = b.BranchOfficeName,
                        TotalCustomer = p.Value,
                    })
                .OrderByDescending(c => c.TotalCustomer)
                .ToList();
        }
    }
}
