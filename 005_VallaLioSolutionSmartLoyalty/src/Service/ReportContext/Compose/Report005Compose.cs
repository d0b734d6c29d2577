/*
 * Serializable weekly points row whose SinceDate and ToDate are longs, not date types.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [Serializable]
    class Report005Compose
    {
        public int WeekId { get; set; }

        public long SinceDate { get; set; }

        public long ToDate { get; set; }

        public int Points { get; set; }
    }
}
