namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// A customer attribute to update; Id is the text of a Guid.
    /// </summary>
    public class UpdateData
    {
        public string Id { get; set; }
        public string AttributeTypeCode { get; set; }
        public string Data { get; set; }
        public string EntityTypeCode { get; set; }
        public string EntityId { get; set; }
    }
}
