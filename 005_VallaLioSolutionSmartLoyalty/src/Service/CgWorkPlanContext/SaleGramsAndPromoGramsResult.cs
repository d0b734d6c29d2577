/*
 * Wraps the list of gram rows; the list is null unless it is set.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    public class SaleGramsAndPromoGramsResult
    {
        public List<SaleGramsAndPromoGramsData> Data { get; set; }
    }
}
