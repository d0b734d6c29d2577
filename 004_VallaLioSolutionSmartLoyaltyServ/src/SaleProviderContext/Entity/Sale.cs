using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// A sale; CustomerId is the text of a Guid, and 0 in an id means none.
    /// </summary>
    public class Sale
    {
        public int Id { get; set; }
        public DateTime SaleDate { get; set; }
        public bool? Delivery { get; set; }
        public string CustomerId { get; set; }
        public int CustomerCardId { get; set; }
        public string CustomerUidCode { get; set; }
        public string CustomerUidSerie { get; set; }
        public string CardNumber { get; set; }
        public string PaymentTypeCode { get; set; }
        public SaleDetail[] Detail { get; set; }
        public int Points { get; set; }
    }
}
