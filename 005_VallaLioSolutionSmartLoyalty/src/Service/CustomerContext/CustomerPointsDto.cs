/*
 * Extends CustomerDto with the code and name of the branch office linked to a pending customer.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerPointsDto : CustomerDto
    {
        public string PendingCustomerBranchOfficeCode { get; set; }

        public string PendingCustomerBranchOfficeName { get; set; }
    }

}
