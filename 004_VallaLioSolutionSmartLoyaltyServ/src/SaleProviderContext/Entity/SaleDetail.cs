namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// A sale line; 0 in ArticleId or PromotionId means none.
    /// </summary>
    public class SaleDetail
    {
        public int Id { get; set; }
        public int Amount { get; set; }
        public int ArticleId { get; set; }
        public string PosArticleRef { get; set; }
        public int PromotionId { get; set; }
        public string SalePromotionId { get; set; }
    }
}
