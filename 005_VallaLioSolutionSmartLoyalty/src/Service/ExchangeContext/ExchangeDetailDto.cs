/*
 * One int-keyed line of an exchange, with an article, an amount and a Guid that matches the Guid
 * key type of ExchangeExchangeOptionDto.
 */
using VallaLio.Seed.NLayer.Application;
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ExchangeContext
{
    public class ExchangeDetailDto : EntityDto<int>
    {
      
        public int Amount { get; set; }
   
        public int ArticleId { get; set; }
 
        public Guid ExchangeExchangeOptionId { get; set; }
 
    }
}
