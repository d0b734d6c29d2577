/*
 * Internal report row per customer sale, with branch office and customer totals, location and
 * franchise names, customer identity, the sale's week window and alert fields, and per-customer
 * maxima and gram totals.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    class Report024Compose
    {
        [DataMember]
        public int TotalSalesBranchOffice { get; set; }

        [DataMember]
        public int TotalCustomerBranchOffice { get; set; }

        [DataMember]
        public int TotalSalesCustomer { get; set; }

        [DataMember]
        public string RegionName { get; set; }

        [DataMember]
        public string StateName { get; set; }

        [DataMember]
        public string LocationName { get; set; }

        [DataMember]
        public Guid FranchiseGroupId { get; set; }

        [DataMember]
        public string FranchiseGroupCode { get; set; }

        [DataMember]
        public string FranchiseGroupName { get; set; }

        [DataMember]
        public Guid BranchOfficeId { get; set; }

        [DataMember]
        public string BranchOfficeCode { get; set; }

        [DataMember]
        public string BranchOfficeName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string UidCode { get; set; }

        [DataMember]
        public string UidSerie { get; set; }

        [DataMember]
        public DateTimeOffset SaleDate { get; set; }

        /// <summary>
        /// WeekStars and WeekEnds are DateTime while SaleDate is a DateTimeOffset, so the week
        /// bounds carry no offset.
        /// </summary>
        [DataMember]
        public DateTime WeekStars { get; set; }

        [DataMember]
        public DateTime WeekEnds { get; set; }

        [DataMember]
        public string AlertType { get; set; }

        /// <summary>
        /// WeekAlert is a bool flag stored next to the AlertType text.
        /// </summary>
        [DataMember]
        public bool WeekAlert { get; set; }

        /// <summary>
        /// SaleCount is decimal, not int, so it can hold a fractional value.
        /// </summary>
        [DataMember]
        public decimal SaleCount { get; set; }

        /// <summary>
        /// These maxima are nullable ints, so a missing limit stays distinct from zero, while the
        /// two gram figures below are non-nullable decimals.
        /// </summary>
        [DataMember]
        public int? MaxDailyFrequency { get; set; }

        [DataMember]
        public int? MaxFrequencyByWeek { get; set; }

        [DataMember]
        public int? MaxKgPerBuy { get; set; }

        [DataMember]
        public int? MaxPointsBySale { get; set; }

        [DataMember]
        public int? MaxPromotionsBySale { get; set; }

        [DataMember]
        public decimal MaxGramsPerBuy { get; set; }

        [DataMember]
        public decimal TotalGramsPerBuy { get; set; }
    }
}
