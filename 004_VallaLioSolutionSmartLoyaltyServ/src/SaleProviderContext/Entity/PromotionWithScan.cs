/*
 * Promotion plus a Scan flag; the scan replies use this type.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class PromotionWithScan : Promotion
    {
        public bool Scan { get; set; }
    }
}
