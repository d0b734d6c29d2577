/*
 * Describes one item of a sale or purchase movement: an optional group, a movement item type code,
 * an amount and an optional article id with its name.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class SaleBuyMovementsItemDto
    {
        public Guid? GroupId { get; set; }

        public string GroupDescription { get; set; }

        public string MovementItemTypeCode { get; set; }

        public int Amount { get; set; }

        public int? ArticleId { get; set; }

        public string ArticleName { get; set; }
    }
}
