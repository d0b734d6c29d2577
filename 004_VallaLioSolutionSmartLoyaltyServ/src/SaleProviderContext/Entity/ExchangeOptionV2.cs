/*
 * Extends ExchangeOption with a single ApplyBranchOffice string.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class ExchangeOptionV2 : ExchangeOption
    {
        public string ApplyBranchOffice { get; set; }
    }
}
