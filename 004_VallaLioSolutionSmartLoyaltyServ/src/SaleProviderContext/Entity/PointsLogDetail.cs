namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// How the points of a sale were earned and discounted.
    /// </summary>
    public class PointsLogDetail
    {
        public int TotalEarn { get; set; }
        public int TotalDiscount { get; set; }
        public DetailArticlePointLog[] DetailPromoEarn { get; set; }
        public DetailArticlePointLog[] DetailPromoDiscount { get; set; }
        public Articles[] Article { get; set; }
    }
}
