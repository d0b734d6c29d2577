/*
 * Holds the list of rows that carry active customer counts; the list is null until it is assigned.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    public class CustomerAndPendingCustomerAndActiveCustomerAmountsResult
    {
        public List<CustomerAndPendingCustomerAndActiveCustomerAmountsData> Data { get; set; }
    }
}
