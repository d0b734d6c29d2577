namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// An article inside a promotion line of the points log.
    /// </summary>
    public class Articles
    {
        public int Points { get; set; }
        public string Name { get; set; }
        public int Amount { get; set; }
    }
}
