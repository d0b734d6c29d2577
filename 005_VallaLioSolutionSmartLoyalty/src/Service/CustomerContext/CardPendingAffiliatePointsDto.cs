/*
 * Holds one points entry tied to a pending affiliate card, identified by UidCode and UidSerie,
 * with its points, concept and processing dates.
 */
using VallaLio.Seed.NLayer;
using VallaLio.Seed.NLayer.Application;
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

    public class CardPendingAffiliatePointsDto : EntityDto<int>
    {
        public string UidCode { get; set; }

        public string UidSerie { get; set; }

        public int Points { get; set; }

        public string Concept { get; set; }

        public DateTimeOffset ProcessedDate { get; set; }

        /// <summary>
        /// Nullable, unlike ProcessedDate, so an entry can carry no invalidation date.
        /// </summary>
        public DateTimeOffset? InvalidateDate { get; set; }

        public int CardPendingAffiliateId { get; set; }

        public int? CustomerPointsLogId { get; set; }

    }
}
