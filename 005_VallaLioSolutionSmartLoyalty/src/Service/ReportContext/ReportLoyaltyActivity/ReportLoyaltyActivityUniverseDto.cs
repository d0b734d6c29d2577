/*
 * Per-universe-child subset of the loyalty activity figures that keeps only the period values for
 * customers and for pending cards with and without sales.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportLoyaltyActivity
{
    [Serializable]
    [DataContract]
    public class ReportLoyaltyActivityUniverseDto
    {
        public string UniverseChildId { get; set; }

        public string UniverseChildName { get; set; }

        public int? CustomerAcumPeriod { get; set; }

        public int? PendingCardWithoutSalesAcumPeriod { get; set; }

        public int? PendingCardWithSalesAcumPeriod { get; set; }
    }
}
