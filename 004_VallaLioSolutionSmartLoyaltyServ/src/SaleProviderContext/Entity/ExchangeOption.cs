/*
 * Plain data holder for an option that points can be exchanged for. It carries a decimal price, a
 * validity window and combo groups. Unset validity bounds read as DateTime.MinValue.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// Quantity is 0 when the service sent none.
    /// </summary>
    public class ExchangeOption
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Points { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
        public DateTime ValidSinceDate { get; set; }
        public DateTime ValidToDate { get; set; }
        public DateTime ActivatedDate { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// Uses plain ComboGroup, without the unit price that PromotionGroup adds.
        /// </summary>
        public ComboGroup[] Groups { get; set; }
    }
}
