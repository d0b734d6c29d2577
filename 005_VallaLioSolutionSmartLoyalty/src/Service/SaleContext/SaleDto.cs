/*
 * Declares the data shapes for sales and gifts. A SaleDto holds header data together with
 * collections of detail lines, promotions, attribute values and point logs. A detail line can
 * reference a sale promotion through SalePromotionId. The remaining types carry gifts, secondary
 * gifts, and article references grouped by franchise group.
 */
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleContext
{
    public class SaleAttributeValueDto : AttributeValueDto
    {
        /// <summary>
        /// Ties the inherited attribute value to a sale by an int id, which matches the int type
        /// argument of SaleDto's base.
        /// </summary>
        public int SaleId { set; get; }
    }

    public class GiftDto
    {
        public string GiftType { set; get; }
        public DateTimeOffset AssignedDate { set; get; }
        /// <summary>
        /// The customer and sale links are nullable, so a gift may be stored with either one unset.
        /// </summary>
        public Guid? CustomerId { set; get; }
        public int? SaleId { set; get; }
        public DateTimeOffset? InvalidatedDate { set; get; }
        public int GiftId { set; get; }
    }

    public class SaleGiftDto : EntityDto<Guid>
    {
        public GiftDto GiftDto { set; get; }
        public string Result { set; get; }
        public string CampaignName { set; get; }
    }

    public class SecondaryGiftDto
    {
        public int LocationId { set; get; }
        public DateTimeOffset? GiftWonDate { set; get; }
        public Guid? CustomerId { set; get; }
        public int? SaleId { set; get; }
        public DateTimeOffset? AssignedDate { set; get; }
        public int CampaignId { set; get; }
    }

    public class OrphanPatchedDto
    {
        /// <summary>
        /// FranchiseGroupId is a Guid here but a string in OrphanDto, so moving data between the
        /// two needs a parse or format step.
        /// </summary>
        public Guid FranchiseGroupId { set; get; }
        public int FranchiseArticleId { set; get; }
        public int? SmartLoyaltyArticleId { set; get; }
    }

    public class OrphanDto
    {
        public string FranchiseGroupId { set; get; }
        public string FranchiseGroupName { set; get; }
        public string PosArticleRefId { set; get; }
        public string PosArticleRefDesc { set; get; }
    }
    /// <summary>
    /// Has no access modifier, so it is internal to its assembly; it adds card and customer
    /// identifiers to the inherited sale fields.
    /// </summary>
    class SaleAddDto : SaleDto
    {
        public string CardNumber { set; get; }
        public string CustomerUidCode { set; get; }
        public string CustomerUidSerie { set; get; }
        public string ComunicationData { set; get; }
    }

    public class SaleDetailDto : EntityDto<int>
    {
        public int Amount { set; get; }
        public int? ArticleId { set; get; }
        public string PosArticleRef { set; get; }

        /// <summary>
        /// Matches the Guid type argument of SalePromotionDto's base; null leaves the line without
        /// a promotion link.
        /// </summary>
        public Guid? SalePromotionId { set; get; }
    }

    public class SaleDto : EntityDto<int>
    {
        public DateTimeOffset? SaleDate { set; get; }
        public bool? Delivery { set; get; }

        public string PaymentTypeCode { set; get; }

        /// <summary>
        /// These collections have no initializer, so they stay null until assigned.
        /// </summary>
        public ICollection<SaleDetailDto> Detail { set; get; }
        public ICollection<SalePromotionDto> SalePromotions { set; get; }

        public Guid? CustomerId { set; get; }
        public int? CustomerCardId { set; get; }
        public int Points { set; get; }
        public Guid BranchOfficeId { set; get; }
        public ICollection<SaleAttributeValueDto> AttributeValues { set; get; }
        public string PlatformCode { set; get; }
        public string Distribution { set; get; }

        /// <summary>
        /// Puntos que se ganaron o se perdieron en esta venta.
        /// </summary>
        public ICollection<PointLogDto> CustomerPointsLog { get; set; }
    }

    public class SalePromotionDto : EntityDto<Guid>
    {
        public int PromotionId { set; get; }
    }
}
