/*
 * Wraps the sales-mix rows in a property named SalesMixData, not Data.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    public class SalesMixResult
    {
        public List<SalesMixData> SalesMixData { get; set; }
    }
}
