/*
 * Data-contract row that pairs a promotion and a sale date with an amount and a day total; all
 * five properties are DataMembers.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [DataContract]
    class Report018Compose
    {
        [DataMember]
        public DateTimeOffset PromotionSaleDate { get; set; }

        [DataMember]
        public int PromotionId { get; set; }

        [DataMember]
        public string PromotionName { get; set; }

        [DataMember]
        public int Amount { get; set; }

        [DataMember]
        public int TotalDay { get; set; }
    }
}
