/*
 * Logs one points event for a customer: date, note, point count, event type code, and related
 * promotion and article DTOs.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using VallaLio.Solution.SmartLoyalty.Service.ProductContext;
    using VallaLio.Solution.SmartLoyalty.Service.PromotionContext;

    public class PointLogDto : EntityDto<int>
    {        
        public Guid CustomerId { get; set; }

        public DateTimeOffset LogDate { get; set; }

        public String Note { get; set; }

        public int Points { get; set; }

        public String EventTypeCode { get; set; }

        public PromotionDto Promotion { get; set; }

        public ArticleDto Article { get; set; }
    }
}
