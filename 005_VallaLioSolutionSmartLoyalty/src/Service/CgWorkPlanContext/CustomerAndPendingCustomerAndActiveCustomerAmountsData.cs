/*
 * Has the same dated per-branch-office counts as the customer and pending row, plus an
 * ActiveCustomers count; the two classes share no base type, so a field added to one is not added
 * to the other.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    public class CustomerAndPendingCustomerAndActiveCustomerAmountsData
    {
        public DateTimeOffset Date { get; set; }

        public string BranchOffice { get; set; }

        public int CustomersWithSales { get; set; }

        public int CustomersWithoutSales { get; set; }

        public int PendingsWithSales { get; set; }

        public int PendingsWithoutSales { get; set; }

        public int ActiveCustomers { get; set; }
    }
}
