/*
 * Internal per-branch-office report row that pairs franchise group and branch office ids, names
 * and codes with a customer count and point totals from sales and from exchanges.
 */
using System;
namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    class Report001Compose
    {
        public Guid FranchiseGroupId { get; set; }

        public Guid BranchOfficeId { get; set; }

        public string FranchiseGroupName { get; set; }

        public string FranchiseGroupCode { get; set; }

        public string BranchOfficeName { get; set; }

        public string BranchOfficeCode { get; set; }

        public int CountCustomers { get; set; }

        public int PointsPerSale { get; set; }

        public int PointsPerExchange { get; set; }
    }
}
