/*
 * Carries every field of Sale except Delivery, plus OtherAttributes, PlatformCode and
 * Distribution. It does not derive from Sale, so code that handles both types must map each of
 * them separately. Unset dates read as DateTime.MinValue.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// A sale with its platform, distribution and other attributes.
    /// </summary>
    public class SaleV2
    {
        public int Id { get; set; }
        public DateTime SaleDate { get; set; }
        public string CustomerId { get; set; }
        public int CustomerCardId { get; set; }
        public string CustomerUidCode { get; set; }
        public string CustomerUidSerie { get; set; }
        public string CardNumber { get; set; }
        public string PaymentTypeCode { get; set; }
        public SaleDetail[] Detail { get; set; }
        public int Points { get; set; }
        /// <summary>
        /// Each SaleAttribute repeats the sale's id in its own SaleId.
        /// </summary>
        public SaleAttribute[] OtherAttributes { get; set; }
        public string PlatformCode { get; set; }
        public string Distribution { get; set; }
    }
}
