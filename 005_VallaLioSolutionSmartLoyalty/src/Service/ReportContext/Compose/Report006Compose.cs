/*
 * Serializable per-franchise-group row that holds a decimal customer average alongside the group's
 * id, name and code.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [Serializable]
    class Report006Compose
    {
        public Guid FranchiseGroupId  { get; set; }

        public string FranchiseGroupName  { get; set; }

        public string FranchiseGroupCode  { get; set; }

        public decimal AverageCustomer  { get; set; }

    }
}
