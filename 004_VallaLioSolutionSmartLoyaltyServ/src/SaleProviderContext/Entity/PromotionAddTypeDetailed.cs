/*
 * Adds a Type string; PromotionV2Detailed builds on this class.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class PromotionAddTypeDetailed : PromotionDetailed
    {
        public string Type { get; set; }
    }
}
