namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// An identity document type; Country is the code of the country it belongs to.
    /// </summary>
    public class UidType
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Country { get; set; }
    }
}
