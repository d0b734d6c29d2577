/*
 * Adds the same Type string to the scan-flagged promotion.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class PromotionAddTypeWithScan : PromotionWithScan
    {
        public string Type { get; set; }
    }
}
