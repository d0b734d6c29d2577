namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// One promotion line of the points log.
    /// </summary>
    public class DetailArticlePointLog
    {
        public Articles[] ArticlesPromo { get; set; }
        public int PointsPromo { get; set; }
        public string NamePromo { get; set; }
        public int Amount { get; set; }
    }
}
