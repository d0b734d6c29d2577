/*
 * One output row of the report: a branch office with its franchise group's id, name and code, and
 * three per-level pending counts. A count is zero when its level has no measure for that branch.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [Serializable]
    internal class Report004Compose
    {
        public Guid FranchiseGroupId { get; set; }

        public Guid BranchOfficeId { get; set; }

        public string FranchiseGroupName { get; set; }

        public string BranchOfficeName { get; set; }

        public string FranchiseGroupCode { get; set; }

        public string BranchOfficeCode { get; set; }

        public int CountLevel1Pendings { get; set; }

        public int CountLevel2Pendings { get; set; }

        public int CountLevel3Pendings { get; set; }
    }
}
