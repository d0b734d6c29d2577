/*
 * One key/value attribute of a sale, linked to that sale by SaleId.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class SaleAttribute
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public int SaleId { get; set; }
    }
}
