/*
 * ComboGroup with a decimal UnitPrice, used as Promotion.Groups.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class PromotionGroup : ComboGroup
    {
        public decimal UnitPrice { get; set; }
    }
}
