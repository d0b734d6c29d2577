/*
 * One dated row per branch office with gram totals outside and inside promotions, held as 64-bit
 * longs.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    public class SaleGramsAndPromoGramsData
    {
        public DateTimeOffset Date { get; set; }

        public string BranchOffice { get; set; }

        public long NoPromotionGrams { get; set; }

        public long PromotionGrams { get; set; }
    }
}
