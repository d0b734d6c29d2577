/*
 * Internal report row with point totals at two levels, branch office and franchise group, each
 * split into sale, exchange and subscription points.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    class Report003Compose
    {
        public Guid FranchiseGroupId { get; set; }

        public Guid BranchOfficeId { get; set; }

        public string FranchiseGroupName { get; set; }

        public string FranchiseGroupCode { get; set; }

        public string BranchOfficeName { get; set; }

        public string BranchOfficeCode { get; set; }

        /// <summary>
        /// Region, state and location ids are nullable here, unlike in Report002Compose, so a row
        /// can exist for a branch office that has no region, state or location id.
        /// </summary>
        public int? RegionId { get; set; }

        public string RegionName { get; set; }

        public int? StateId { get; set; }

        public string StateName { get; set; }

        public int? LocationId { get; set; }

        public string LocationName { get; set; }

        public int BranchOfficeTotalPointsPerSale { get; set; }

        public int BranchOfficeTotalPointsPerExchange { get; set; }

        public int BranchOfficeSubscriptionPoints { get; set; }

        public int FranchiseGroupTotalPointsPerSale { get; set; }

        public int FranchiseGroupTotalPointsPerExchange { get; set; }

        public int FranchiseGroupSubscriptionPoints { get; set; }
    }
}
