/*
 * Declares the DataContract types of the SaleProviderContext: promotions, exchange options, branch
 * offices, articles, customers, exchanges, and sales with their detail lines. Only members marked
 * DataMember take part in DataContractSerializer output. The promotion and exchange types start
 * with empty lists from their constructors. The sale and exchange option types leave their
 * collections null.
 */
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderExchangeOptionDto
    {
        [DataMember] public int Id { set; get; }
        [DataMember] public string Name { set; get; }
        [DataMember] public int Points { set; get; }
        [DataMember] public decimal Price { set; get; }
        [DataMember] public string Description { set; get; }
        /// <summary>
        /// The validity bounds are plain DateTime values, while ActivatedDate is a nullable
        /// DateTimeOffset, so these bounds carry no offset of their own.
        /// </summary>
        [DataMember] public DateTime ValidSinceDate { set; get; }
        [DataMember] public DateTime ValidToDate { set; get; }
        [DataMember] public DateTimeOffset? ActivatedDate { set; get; }
        [DataMember] public int? Quantity { set; get; }
        [DataMember] public ICollection<SaleProviderComboGroupDto> Groups { set; get; }
    }

    /// <summary>
    /// Adds a validity window, minute bounds and day flags to the base promotion; the base is also
    /// a data contract, so its members are serialized along with these.
    /// </summary>
    [DataContract]
    public class SaleProviderPromotionDetailedDto : SaleProviderPromotionDto
    {
        [DataMember] public string Description { set; get; }
        [DataMember] public int? Quantity { set; get; }
        [DataMember] public DateTime ValidSinceDate { set; get; }
        [DataMember] public DateTime ValidToDate { set; get; }
        /// <summary>
        /// The minute values are plain ints, and nothing here checks their range.
        /// </summary>
        [DataMember] public int ValidSinceMinute { set; get; }
        [DataMember] public int ValidToMinute { set; get; }
        [DataMember] public DateTimeOffset? ActivatedDate { set; get; }
        /// <summary>
        /// There is one flag per weekday plus Holiday; nothing in these types combines them with
        /// the dates above.
        /// </summary>
        [DataMember] public bool Sunday { set; get; }
        [DataMember] public bool Monday { set; get; }
        [DataMember] public bool Tuesday { set; get; }
        [DataMember] public bool Wednesday { set; get; }
        [DataMember] public bool Thursday { set; get; }
        [DataMember] public bool Friday { set; get; }
        [DataMember] public bool Saturday { set; get; }
        [DataMember] public bool Holiday { set; get; }
    }

    [DataContract]
    public class SaleProviderPromotionDto
    {
        /// <summary>
        /// Starts Groups as an empty list for instances built in code. DataContractSerializer does
        /// not run constructors when deserializing, so a payload without Groups leaves it null.
        /// </summary>
        public SaleProviderPromotionDto()
        {
            Groups = new List<SaleProviderPromotionGroupDto>();
        }
        [DataMember] public int Id { set; get; }
        [DataMember] public string Name { set; get; }
        [DataMember] public int Points { set; get; }
        [DataMember] public decimal Price { set; get; }
        [DataMember] public bool OnlyLoyal { set; get; }
        [DataMember] public ICollection<SaleProviderPromotionGroupDto> Groups { set; get; }
        [DataMember] public int? AmountForSale { set; get; }
    }

    [DataContract]
    public class SaleProviderBranchOfficeDto
    {
        [DataMember] public Guid Id { set; get; }
        [DataMember] public string Code { set; get; }
        [DataMember] public string Name { set; get; }
        [DataMember] public string FranchiseGroupName { set; get; }
        [DataMember] public Guid FranchiseGroupId { set; get; }
        [DataMember] public string FranchiseGroupCode { set; get; }
        [DataMember] public DateTimeOffset? ActivatedDate { set; get; }
        [DataMember] public DateTimeOffset? DeactivatedDate { set; get; }
        /// <summary>
        /// ManualExchangeEnabled is a nullable date rather than a flag; null means no date is set.
        /// </summary>
        [DataMember] public DateTimeOffset? ManualExchangeEnabled { set; get; }
    }

    [DataContract]
    public class SaleProviderArticleDto
    {
        [DataMember] public int Id { set; get; }
        [DataMember] public string Name { set; get; }
        [DataMember] public int Points { set; get; }
        [DataMember] public int? WeightGrams { set; get; }
        [DataMember] public bool IsProduct { set; get; }
        [DataMember] public bool MandatoryForAll { set; get; }
        /// <summary>
        /// Branch offices come as one string rather than a collection, and nothing here parses it.
        /// </summary>
        [DataMember] public string BranchOffices { set; get; }
    }

    [DataContract]
    public class SaleProviderExchangeDetailDto
    {
        [DataMember] public int Id { set; get; }
        [DataMember] public int Amount { set; get; }
        [DataMember] public int ArticleId { set; get; }
        /// <summary>
        /// ExchangeOptionId is an int while ExchangeExchangeOptionId is a Guid; they are separate
        /// members with different types.
        /// </summary>
        [DataMember] public int ExchangeOptionId { set; get; }
        [DataMember] public Guid ExchangeExchangeOptionId { set; get; }
    }

    [DataContract]
    public class SaleProviderExchangeDto
    {
        /// <summary>
        /// Follows the same constructor rule as the promotion: Detail is empty for new instances
        /// but can be null after deserialization when the payload omits it.
        /// </summary>
        public SaleProviderExchangeDto()
        {
            Detail = new List<SaleProviderExchangeDetailDto>();
        }
        [DataMember] public int Id { set; get; }
        [DataMember] public DateTimeOffset? ExchangeDate { set; get; }
        /// <summary>
        /// CustomerId is required here, unlike the nullable CustomerId of SaleProviderSaleDto.
        /// </summary>
        [DataMember] public Guid CustomerId { set; get; }
        [DataMember] public int? CustomerCardId { set; get; }
        [DataMember] public ICollection<SaleProviderExchangeDetailDto> Detail { set; get; }
        [DataMember] public int Points { set; get; }
    }

    [DataContract]
    public class SaleProviderCustomerDto
    {
        [DataMember] public Guid Id { set; get; }
        [DataMember] public string FirstName { set; get; }
        [DataMember] public string LastName { set; get; }
        [DataMember] public string GenderCode { set; get; }
        /// <summary>
        /// BirthDate and FormDate are non-nullable, so an absent value reads as DateTime.MinValue.
        /// </summary>
        [DataMember] public DateTime BirthDate { set; get; }
        [DataMember] public string Email { set; get; }
        [DataMember] public string UidSerie { set; get; }
        [DataMember] public string UidCode { set; get; }
        [DataMember] public int Points { set; get; }
        [DataMember] public DateTimeOffset CreatedDate { set; get; }
        [DataMember] public DateTime FormDate { set; get; }
        [DataMember] public DateTimeOffset? LastBuyDate { set; get; }
        [DataMember] public DateTimeOffset? LastBuyHereDate { set; get; }
        [DataMember] public bool IsLoyalHere { set; get; }
        [DataMember] public string Street { set; get; }
        [DataMember] public string StreetNumber { set; get; }
        [DataMember] public string Floor { set; get; }
        [DataMember] public string Apartment { set; get; }
        [DataMember] public string Neighborhood { set; get; }
        [DataMember] public string ZipCode { set; get; }
        [DataMember] public string CountryName { set; get; }
        [DataMember] public string StateName { set; get; }
        [DataMember] public string CityName { set; get; }
        [DataMember] public string OtherCity { set; get; }
        [DataMember] public string CardNumber { set; get; }
        /// <summary>
        /// CustomerCardId is a plain int here but nullable in the sale and exchange types.
        /// </summary>
        [DataMember] public int CustomerCardId { set; get; }
        [DataMember] public DateTimeOffset? LastLogin { set; get; }
        [DataMember] public string Country { set; get; }
    }

    [DataContract]
    public class SaleProviderSaleDto
    {
        [DataMember] public int Id { set; get; }
        [DataMember] public DateTimeOffset? SaleDate { set; get; }
        [DataMember] public bool? Delivery { set; get; }
        [DataMember] public Guid? CustomerId { set; get; }
        [DataMember] public int? CustomerCardId { set; get; }
        /// <summary>
        /// Holds several optional customer identifiers side by side: id, card id, UID code and
        /// series, and card number. Nothing here requires any of them.
        /// </summary>
        [DataMember] public string CustomerUidCode { set; get; }
        [DataMember] public string CustomerUidSerie { set; get; }
        [DataMember] public string CardNumber { set; get; }
        [DataMember] public string PaymentTypeCode { set; get; }
        /// <summary>
        /// Detail and OtherAttributes have no initializer, so they are null until set.
        /// </summary>
        [DataMember] public ICollection<SaleProviderSaleDetailDto> Detail { set; get; }
        /// <summary>
        /// Points is nullable here, unlike the int Points of the other types.
        /// </summary>
        [DataMember] public int? Points { set; get; }
        [DataMember] public ICollection<SaleProviderSaleAttributeDto> OtherAttributes { set; get; }
        [DataMember] public string PlatformCode { set; get; }
        [DataMember] public string Distribution { set; get; }
    }

    [DataContract]
    public class SaleProviderSaleDetailDto
    {
        [DataMember] public int Id { set; get; }
        [DataMember] public int Amount { set; get; }
        [DataMember] public int? ArticleId { set; get; }
        [DataMember] public string PosArticleRef { set; get; }
        /// <summary>
        /// PromotionId is an optional int beside the optional Guid SalePromotionId, so a line can
        /// carry either, both or neither.
        /// </summary>
        [DataMember] public int? PromotionId { set; get; }
        [DataMember] public Guid? SalePromotionId { set; get; }
    }
}
