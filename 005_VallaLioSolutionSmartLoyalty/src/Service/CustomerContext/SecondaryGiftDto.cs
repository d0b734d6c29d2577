/*
 * Describes a secondary gift in a location and campaign, with optional won and assigned dates,
 * customer and sale.
 */
using VallaLio.Seed.NLayer;
using VallaLio.Seed.NLayer.Application;
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class SecondaryGiftDto
    {
        public int LocationId { get; set; }

        public DateTimeOffset? GiftWonDate { get; set; }

        public Guid? CustomerId { get; set; }

        public int? SaleId { get; set; }

        public DateTimeOffset? AssignedDate { get; set; }

        public int CampaignId { get; set; }
    }
}
