using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// A points exchange; CustomerId is the text of a Guid.
    /// </summary>
    public class Exchange
    {
        public int Id { get; set; }
        public DateTime ExchangeDate { get; set; }
        public string CustomerId { get; set; }
        public int CustomerCardId { get; set; }
        public ExchangeDetail[] Detail { get; set; }
        public int Points { get; set; }
    }
}
