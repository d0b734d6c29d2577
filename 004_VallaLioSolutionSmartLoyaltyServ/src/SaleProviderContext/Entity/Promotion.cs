/*
 * Base shape of a promotion; the detailed, scan and versioned promotion types all extend it. Its
 * Groups are PromotionGroup, which adds a unit price to ComboGroup.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// AmountForSale is -1 when the service sent none.
    /// </summary>
    public class Promotion
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Points { get; set; }
        public decimal Price { get; set; }
        public bool OnlyLoyal { get; set; }
        public PromotionGroup[] Groups { get; set; }
        public int AmountForSale { get; set; }
    }
}
