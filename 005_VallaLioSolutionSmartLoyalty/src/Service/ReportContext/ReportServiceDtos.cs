/*
 * Declares the flat result shapes of the reporting service: per-period card indicators, customer
 * and pending-card counts by date, branch office and franchise group, and aggregated sales, gift
 * and point totals. The list-holding types wrap their rows in collections that no constructor
 * creates, so those properties stay null until filled. The types marked [DataContract] put
 * [DataMember] on every property, so all of their fields take part in data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext
{
    /// <summary>
    /// DTO Points concepts
    /// </summary>
    public class PointsConceptsDto
    {
        public string PointConceptCode { get; set; }
        public string PointConceptDescription { get; set; }
        public long Points { get; set; }
    }

    /// <summary>
    /// DTO Cards Indicator
    /// </summary>
    public class CardsIndicatorDto
    {
        /// <summary>
        /// Period holds the full date while PeriodMonth and PeriodYear carry month and year as
        /// text, and nothing here keeps the three consistent. Objective is also text, unlike the
        /// int Value.
        /// </summary>
        public DateTime Period { get; set; }
        public string PeriodMonth { get; set; }
        public string PeriodYear { get; set; }
        public int Value { get; set; }
        public string Objective { get; set; }
    }

    /// <summary>
    /// DTO count Customers And Pending Customers
    /// </summary>
    [Serializable]
    [DataContract]
    public class CountCustomersAndPendingCustomersDto
    {
        /// <summary>
        /// Under [DataContract], DataContractSerializer writes only members marked [DataMember], so
        /// a property added without the attribute is left out of the serialized form.
        /// </summary>
        [DataMember]
        public DateTimeOffset Date { get; set; }
        [DataMember]
        public int Customer { get; set; }
        [DataMember]
        public int PendingCard { get; set; }
    }

    /// <summary>
    /// DTO Report Cards Indicator
    /// </summary>
    public class ReportCardsIndicatorDto
    {
        /// <summary>
        /// No constructor initializes this collection, so a newly created report has Indicators
        /// null until it is assigned.
        /// </summary>
        public ICollection<CardsIndicatorDto> Indicators { get; set; }
    }

    /// <summary>
    /// DTO Report count Customers And Pending Customers
    /// </summary>
    public class ReportCountCustomersAndPendingCustomersDto
    {
        public ICollection<CountCustomersAndPendingCustomersDto> CustomerCounts { get; set; }
    }

    public class ReportResultsDto
    {
        /// <summary>
        /// Sale and gift quantities are long gram counts, split into ice-cream and frozen lines and
        /// into sales with and without a promotion.
        /// </summary>
        public long SaleNoPromoIceCreamGrams { get; set; }
        public long SaleNoPromoFrozenGrams { get; set; }
        public long SalePromoIceCreamGrams { get; set; }
        public long SalePromoFrozenGrams { get; set; }
        public long GiftProductIceCreamGrams { get; set; }
        public long GiftProductFrozenGrams { get; set; }
        public long SaleCustomerPoints { get; set; }
        public long SalePendingPoints { get; set; }
        public long PromoEstimatedCustomerPoints { get; set; }
        public long PromoEstimatedPendingPoints { get; set; }
        public long RecoveredPoints { get; set; }
        public long ChancePoints { get; set; }
        public long AlliancePoints { get; set; }
        public long ExchangeGrams { get; set; }
        public long ExchangeDiferenceCostFrozenGrams { get; set; }
        /// <summary>
        /// The only int among the numeric totals. PointConcepts holds the per-concept breakdown as
        /// separate rows and is null until set.
        /// </summary>
        public int ExchangePointsPerKg { get; set; }
        public ICollection<PointsConceptsDto> PointConcepts { get; set; }
    }

    public class Report022Dto
    {
        /// <summary>
        /// Compose is typed as object, so its elements carry no compile-time shape and consumers
        /// must know which runtime types it holds.
        /// </summary>
        public ICollection<object> Compose { get; set; }
        public int FranchiseGroupCount { get; set; }
        public int BranchOfficeCount { get; set; }
    }

    /// <summary>
    /// DTO ReportCountCustomerByStatus
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportCountCustomerByStatusDto
    {
        [DataMember]
        public int CountCustomer { get; set; }
        [DataMember]
        public int CountCardPending { get; set; }
        [DataMember]
        public int CountCustomerPending { get; set; }
        /// <summary>
        /// These keep their offsets, so the same instant recorded in different time zones compares
        /// equal but prints differently.
        /// </summary>
        [DataMember]
        public DateTimeOffset CacheSinceDate { get; set; }
        [DataMember]
        public DateTimeOffset CacheToDate { get; set; }
    }

    /// <summary>
    /// Holds per-franchise-group totals next to region, state and location ids and their counts.
    /// All are non-nullable ints, so an unset value reads as 0.
    /// </summary>
    public class TotalByFranchiseDto
    {
        public Guid FranchiseGroupId { get; set; }
        public int Total { get; set; }
        public int TotalByFranchiseGroup { get; set; }
        public int TotPendingCards { get; set; }
        public int TotPendingCardsMore { get; set; }
        public int TotCards { get; set; }
        public int RegionId { get; set; }
        public int StateId { get; set; }
        public int LocationId { get; set; }
        public int TotalRegions { get; set; }
        public int TotalStates { get; set; }
        public int TotalLocations { get; set; }
    }

    /// <summary>
    /// DTO ReportCountCustomerByBranchOffice
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportCountCustomerByBranchOfficeDto
    {
        [DataMember]
        public Guid BranchOfficeId { get; set; }
        [DataMember]
        public string BranchOfficeCode { get; set; }
        [DataMember]
        public string BranchOfficeName { get; set; }
        [DataMember]
        public int Count { get; set; }
        [DataMember]
        public int CountMore { get; set; }
        [DataMember]
        public int CountPendingCards { get; set; }
        [DataMember]
        public int CountPendingCardsMore { get; set; }
    }

    /// <summary>
    /// ReportCountCustomerByBranchOfficePlusTotalDto
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReportCountCustomerByBranchOfficePlusTotalDto
    {
        /// <summary>
        /// Pairs the per-branch rows with Total, the cache window and PendingSaleLimit, and the
        /// list is null until assigned.
        /// </summary>
        [DataMember]
        public ICollection<ReportCountCustomerByBranchOfficeDto> CustomerByBranchOfficeList { get; set; }
        [DataMember]
        public int Total { get; set; }
        [DataMember]
        public DateTimeOffset CacheSinceDate { get; set; }
        [DataMember]
        public DateTimeOffset CacheToDate { get; set; }
        [DataMember]
        public int PendingSaleLimit { get; set; }
    }


    /// <summary>
    /// DTO ReportCountCustomerByFranchise
    /// </summary>
    public class ReportCountCustomerByFranchiseDto
    {
        public Guid FranchiseGroupId { get; set; }
        public string FranchiseGroupName { get; set; }
        public string FranchiseCode { get; set; }
        public Guid BranchOfficeId { get; set; }
        public string BranchOfficeName { get; set; }
        public string BranchOfficeCode { get; set; }
        /// <summary>
        /// These ids are nullable, so a branch office with no region, state or location can be told
        /// apart from one whose id is 0.
        /// </summary>
        public int? BranchOfficeRegionId { get; set; }
        public string BranchOfficeRegion { get; set; }
        public int? BranchOfficeStateId { get; set; }
        public string BranchOfficeState { get; set; }
        public int? BranchOfficeLocationId { get; set; }
        public string BranchOfficeLocation { get; set; }
        public int CountCustomers { get; set; }
        public int CountCustomersMore { get; set; }
        public int CountPendingCards { get; set; }
        public int CountPendingCardsMore { get; set; }
    }

    /// <summary>
    /// ReportCountCustomerByFranchisePlusTotalDto
    /// </summary>
    public class ReportCountCustomerByFranchisePlusTotalDto
    {
        /// <summary>
        /// Carries both the row list and the per-group totals. Total and the pending-card sums are
        /// stored alongside them rather than computed from the lists here.
        /// </summary>
        public ICollection<ReportCountCustomerByFranchiseDto> CustomerByFranchiseList { get; set; }
        public ICollection<TotalByFranchiseDto> CustomerTotalByFranchise { get; set; }
        public int Total { get; set; }
        public int TotPendingCards { get; set; }
        public int TotPendingCardsMore { get; set; }
        public int PendingSaleLimit { get; set; }
        public string FilterDescription { get; set; }
    }
}
