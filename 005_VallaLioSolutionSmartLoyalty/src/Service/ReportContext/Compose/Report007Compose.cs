/*
 * Weekly row shaped like Report005Compose but carrying a decimal customer average instead of
 * integer points.
 */
using System;
namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [Serializable]
    class Report007Compose
    {
        public int WeekId { get; set; }

        public long SinceDate { get; set; }

        public long ToDate { get; set; }

        public decimal AverageCustomer { get; set; }

    }
}
