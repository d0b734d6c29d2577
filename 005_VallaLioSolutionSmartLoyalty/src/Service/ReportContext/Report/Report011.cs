/*
 * Produces one summary row per branch office, copying its branch and franchise-group fields and
 * adding five per-branch counts looked up by branch id in separate measure lists. Each lookup
 * scans its measure list once per branch, so the work grows with branches times measure entries. A
 * count with no matching entry becomes zero.
 */
using VallaLio.Seed.NLayer;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using System;
using System.Linq;
using System.Collections.Generic;

#pragma warning disable RCS1036 // Remove redundant empty line.
namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    [Serializable]
    internal class Report011 : Report<Report011Dimension, Report011Measure, Report011Compose>
    {
        public override ICollection<Report011Compose> Compose()
        {
            // Select plus ToList keeps the order and number of branch entries, so a duplicated
            // branch yields a duplicated row.
            return Dimensions.BranchOffice.Select(r =>
            {
                // FirstOrDefault keeps only the first entry whose Id1 equals the branch id, so
                // later entries with that id are ignored. The result is null when no entry
                // matches.
                OneDimension<Guid, int> dmdCountLevel1Pendings = Measures.CountLevel1Pendings.FirstOrDefault(s => s.Id1.Equals(r.BranchOfficeId));
                OneDimension<Guid, int> dmdCountLevel2Pendings = Measures.CountLevel2Pendings.FirstOrDefault(s => s.Id1.Equals(r.BranchOfficeId));
                OneDimension<Guid, int> dmdCountLevel3Pendings = Measures.CountLevel3Pendings.FirstOrDefault(s => s.Id1.Equals(r.BranchOfficeId));

                OneDimension<Guid, int> dmdCountCustomers = Measures.CountCustomers.FirstOrDefault(s => s.Id1.Equals(r.BranchOfficeId));
                OneDimension<Guid, int> dmdCountDaysInProgram = Measures.CountDaysInProgram.FirstOrDefault(s => s.Id1.Equals(r.BranchOfficeId));
                    

                // Each null lookup maps to 0. For example, a branch with no CountCustomers entry
                // reports 0 customers, which cannot be told apart from a real zero.
                return new Report011Compose
                {
                    BranchOfficeCode = r.BranchOfficeCode,
                    FranchiseGroupCode = r.FranchiseGroupCode,
                    FranchiseGroupName = r.FranchiseGroupName,
                    BranchOfficeId = r.BranchOfficeId,
                    BranchOfficeName = r.BranchOfficeName,
                    CountLevel1Pendings = dmdCountLevel1Pendings != null ? dmdCountLevel1Pendings.Value : 0,
                    CountLevel2Pendings = dmdCountLevel2Pendings != null ? dmdCountLevel2Pendings.Value : 0,
                    CountLevel3Pendings = dmdCountLevel3Pendings != null ? dmdCountLevel3Pendings.Value : 0,
                    CountCustomers = dmdCountCustomers != null ? dmdCountCustomers.Value : 0,
                    CountDaysInProgram = dmdCountDaysInProgram != null? dmdCountDaysInProgram.Value : 0,
                    FranchiseGroupId = r.FranchiseGroupId
                };
            }).ToList();
        }
    }
}
#pragma warning restore RCS1036 // Remove redundant empty line.
