/*
 * Adds ApplyBranchOffice, the same single string that ExchangeOptionV2 carries.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class PromotionV3Detailed : PromotionV2Detailed
    {
        public string ApplyBranchOffice { get; set; }
    }
}
