/*
 * Wraps a list of customer and pending count rows; the list is null until it is assigned.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    public class CustomerAndPendingCustomerAmountsResult
    {
        public List<CustomerAndPendingCustomerAmountsData> Data { get; set; }
    }
}
