/*
 * One dated row per branch office that splits customer counts and pending counts into those with
 * sales and those without, all as plain integers.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    public class CustomerAndPendingCustomerAmountsData
    {
        public DateTimeOffset Date { get; set; }

        public string BranchOffice { get; set; }

        public int CustomersWithSales { get; set; }

        public int CustomersWithoutSales { get; set; }

        public int PendingsWithSales { get; set; }

        public int PendingsWithoutSales { get; set; }
    }
}
