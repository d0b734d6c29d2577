/*
 * An article id together with its amount inside a combo group.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class ComboDetail
    {
        public int ArticleId { get; set; }
        public int Amount { get; set; }
    }
}
