/*
 * Internal report row with points from non-promotion and promotion grams, each repeated at region,
 * franchise group and branch office level, plus those units' ids, codes and names and the state
 * and location.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    class Report017Compose
    {
        /// <summary>
        /// The six point columns form a 2-by-3 grid of gram kind times aggregation level, all
        /// stored as ints.
        /// </summary>
        public int PointsNoPromotionGramsRegion { get; set; }

        public int PointsNoPromotionGramsFranchiseGroup { get; set; }

        public int PointsNoPromotionGramsBranchOffice { get; set; }

        public int PointsPromotionGramsRegion { get; set; }

        public int PointsPromotionGramsFranchiseGroup { get; set; }

        public int PointsPromotionGramsBranchOffice { get; set; }

        public int RegionId { get; set; }

        public string RegionCode { get; set; }

        public string RegionName { get; set; }

        public int StateId { get; set; }

        public string StateName { get; set; }

        public int LocationId { get; set; }

        public string LocationName { get; set; }

        public Guid FranchiseGroupId { get; set; }

        public string FranchiseGroupCode { get; set; }

        public string FranchiseGroupName { get; set; }

        public Guid BranchOfficeId { get; set; }

        public string BranchOfficeCode { get; set; }

        public string BranchOfficeName { get; set; }
    }
}
