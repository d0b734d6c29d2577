/*
 * Flat shape of a CMS visual component. It holds identity and texts, validity and activation
 * dates, and ids linking it to an alliance benefit, promotion or exchange option. It also carries
 * web-exclusive and gift state, plus child collections of links, attribute values, tags and
 * location ids.
 */
using System;
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.SmartLoyalty.Service.TagContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    public class VisualComponentBaseDto : EntityDto<int>
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        /// <summary>
        /// The validity bounds are non-nullable DateTime here, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ValidSinceDate { get; set; }
        public DateTime ValidToDate { get; set; }
        public Nullable<DateTimeOffset> ActivatedDate { get; set; }
        public Nullable<DateTimeOffset> DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
        public int AllianceBenefitId { get; set; }
        public int VisualComponentAllianceId { get; set; }
        public int PromotionId { get; set; }
        /// <summary>
        /// The internal setter means only code in this assembly can assign PromotionType; other
        /// code can only read it.
        /// </summary>
        public string PromotionType { get; internal set; }// Always Null from the Client. Always suplied from the server upon: (a)Get: Always, (b)Set: Always, (c)Query: Only when 'Entities' is queried  
        public int VisualComponentPromotionId { get; set; }
        public int ExchangeId { get; set; }
        public int VisualComponentExchangeId { get; set; }
        /// <summary>
        /// Unlike the other link ids this one is nullable, so a component may have no detail. The
        /// derived VisualComponentDto carries the detail object itself.
        /// </summary>
        public int? VisualComponentDetailId { get; set; }
        public string Legal { get; set; }
        public string Type { get; set; }
        public bool Highlight { get; set; }
        public bool UpdateFile { get; set; }
        public bool ExclusiveWeb { get; set; }
        public string ExclusiveWebState { get; set; }
        public DateTime ExclusiveWebValidToDate { get; set; }
        public string GiftWonCode { get; set; }
        public string GiftState { get; set; }
        public Nullable<DateTime> GiftValidToDate { get; set; }
        public ICollection<WebLinkDto> WebLinks { get; set; }
        /// <summary>
        /// Each element carries its own VisualComponentId pointing back to this component.
        /// </summary>
        public ICollection<VisualComponentAttributeValueDto> Attributes { get; set; }
        public ICollection<TagDto> Tags { get; set; }
        public IList<int> LocationsId { get; set; }
    }
}
