/*
 * One dated sales-mix row; ArticleId and Quantity are nullable ints, so a row can carry a
 * promotion name without either of them.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    public class SalesMixData
    {
        public DateTimeOffset Date { get; set; }

        public int? ArticleId { get; set; }

        public string PromotionName { get; set; }

        public int? Quantity { get; set; }

        public string BranchOffice { get; set; }
    }
}
