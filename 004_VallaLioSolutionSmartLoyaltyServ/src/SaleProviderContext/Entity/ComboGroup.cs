/*
 * Pairs a group Amount with the ComboDetail entries that make it up.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class ComboGroup
    {
        public int Amount { get; set; }
        public ComboDetail[] Details { get; set; }
    }
}
