/*
 * Internal report row that counts exchanges per exchange option, placed by region, state and
 * location and by franchise group and branch office.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    class Report002Compose
    {
        public Guid FranchiseGroupId { get; set; }

        public Guid BranchOfficeId { get; set; }

        /// <summary>
        /// Nullable, unlike the region, state and location ids, so a row may carry no exchange
        /// option.
        /// </summary>
        public int? ExchangeOptionId { get; set; }

        public int RegionId { get; set; }

        public string RegionName { get; set; }

        public int StateId { get; set; }

        public string StateName { get; set; }

        public int LocationId { get; set; }

        public string LocationName { get; set; }

        public string FranchiseGroupName { get; set; }

        public string FranchiseGroupCode { get; set; }

        public string BranchOfficeName { get; set; }

        public string BranchOfficeCode { get; set; }

        public string ExchangeOptionName { get; set; }

        /// <summary>
        /// Exchange counts at row, branch office and franchise group level, each stored separately.
        /// </summary>
        public int CountExchanges { get; set; }
        public int BranchOfficeCountExchanges { get; set; }

        public int FranchiseGroupCountExchanges { get; set; }
    }
}
