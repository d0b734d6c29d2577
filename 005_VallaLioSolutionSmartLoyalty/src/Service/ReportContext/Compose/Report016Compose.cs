/*
 * Data-contract weekly row that identifies a customer and a branch office and records per-customer
 * maxima such as weekly frequency, kilograms, points and promotions per sale.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [DataContract]
    class Report016Compose
    {
        [DataMember]
        public int WeekId { get; set; }

        [DataMember]
        public long SinceDate { get; set; }

        [DataMember]
        public long ToDate { get; set; }

        /// <summary>
        /// CustomerId is nullable, so a row may have no customer Guid while still carrying the uid
        /// code and serie strings.
        /// </summary>
        [DataMember]
        public Guid? CustomerId { get; set; }

        [DataMember]
        public string CustomerUidCode { get; set; }

        [DataMember]
        public string CustomerUidSerie { get; set; }

        [DataMember]
        public string CustomerFirstName { get; set; }

        [DataMember]
        public string CustomerLastName { get; set; }

        [DataMember]
        public string BranchOfficeName { get; set; }

        [DataMember]
        public string BranchOfficeCode { get; set; }

        /// <summary>
        /// All the metric columns are nullable ints, so a missing value stays distinct from zero.
        /// </summary>
        [DataMember]
        public int? SalesCountByDay { get; set; }

        [DataMember]
        public int? MaxFrequencyByWeek { get; set; }

        [DataMember]
        public int? MaxKgsBySale { get; set; }

        [DataMember]
        public int? MaxPointsBySale { get; set; }

        [DataMember]
        public int? MaxPromotionsBySale { get; set; }
    }
}
