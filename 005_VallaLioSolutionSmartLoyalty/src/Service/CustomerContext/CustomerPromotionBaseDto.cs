/*
 * Links a customer to a promotion, with activation and deactivation dates and note, a validity
 * window, quantity and available counts, a burn-out date and an optional sale id.
 */
using VallaLio.Seed.NLayer;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.SmartLoyalty.Service.PromotionContext;
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerPromotionBaseDto : EntityDto<int>
    {
        public CustomerPromotionBaseDto()
        {

        }

        public Guid CustomerId { get; set; }

        public int PromotionId { get; set; }

        public PromotionDto Promotion { get; set; }

        public DateTimeOffset? ActivatedDate { get; set; }

        public DateTimeOffset? DeactivatedDate { get; set; }

        public string DeactivateNote { get; set; }

        public DateTime? ValidSinceDate { get; set; }

        public DateTime? ValidToDate { get; set; }

        /// <summary>
        /// Quantity and Available are nullable, so a link can carry no count at all.
        /// </summary>
        public int? Quantity { get; set; }

        public int? Available { get; set; }

        public DateTimeOffset? BurntOutOn { get; set; }

        public int? SaleId { get; set; }
    }
}
