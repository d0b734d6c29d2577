/*
 * An int-keyed exchange record with an optional date, its detail lines and chosen options, the
 * customer and branch office as Guids, an optional card id and a point count.
 */
using VallaLio.Seed.NLayer.Application;
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.ExchangeContext
{
    public class ExchangeDto : EntityDto<int>
    {

        public DateTimeOffset? ExchangeDate { get; set; }

        public ICollection<ExchangeDetailDto> Detail { get; set; }
      
        public ICollection<ExchangeExchangeOptionDto> ExchangeExchangeOptions { get; set; }

        public Guid CustomerId { get; set; }

        public int? CustomerCardId { get; set; }
  
        public int Points { get; set; }

        public Guid BranchOfficeId { get; set; }
    }
}
