/*
 * Guid-keyed link row that points at an exchange option by its int id.
 */
using VallaLio.Seed.NLayer.Application;
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ExchangeContext
{
    public class ExchangeExchangeOptionDto : EntityDto<Guid>
    {
        public int ExchangeOptionId { get; set; }
    }
}
