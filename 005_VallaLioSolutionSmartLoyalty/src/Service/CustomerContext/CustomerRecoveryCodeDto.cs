/*
 * Records a recovery code issued for a customer, with an optional branch office, a user code and
 * name, and generated, applied and deactivated dates.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerRecoveryCodeDto : EntityDto<int>
    {
        public Guid CustomerId { get; set; }

        public Guid? BranchOfficeId { get; set; }

        public String RecoveryCode { get; set; }

        public String UserCode { get; set; }

        public String UserName { get; set; }

        public DateTimeOffset GeneratedDate { get; set; }

        public DateTimeOffset? AppliedDate { get; set; }

        public DateTimeOffset? DeactivatedDate { get; set; }
    }
}
