/*
 * Plain data holder for a branch office and its franchise group. Its DateTime fields are
 * non-nullable, so an unset one reads as DateTime.MinValue. ManualExchangeEnabled holds a date,
 * not a flag.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class BranchOffice
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string FranchiseGroupName { get; set; }
        public string FranchiseGroupId { get; set; }
        public string FranchiseGroupCode { get; set; }
        public DateTime ActivatedDate { get; set; }
        public DateTime DeactivatedDate { get; set; }
        public DateTime ManualExchangeEnabled { get; set; }
    }
}
