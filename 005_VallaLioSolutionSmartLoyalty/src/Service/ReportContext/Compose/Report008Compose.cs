/*
 * Same shape as Report006Compose, a per-franchise-group decimal customer average; the two classes
 * are separate types.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [Serializable]
    class Report008Compose
    {
        public Guid FranchiseGroupId  { get; set; }

        public string FranchiseGroupName  { get; set; }

        public string FranchiseGroupCode  { get; set; }

        public decimal AverageCustomer  { get; set; }

    }
}
