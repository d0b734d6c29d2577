/*
 * Adds web and app exclusivity flags, a mandatory flag, and the code and name of a business
 * strategy.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class PromotionV2Detailed : PromotionAddTypeDetailed
    {
        public bool ExclusiveWeb { get; set; }
        public bool ExclusiveApp { get; set; }
        public bool MandatoryForAll { get; set; }
        public string CodeBusinessStrategy { get; set; }
        public string NameBusinessStrategy { get; set; }
    }
}
