/*
 * Adds the full CustomerDto and SaleDto next to the CustomerId and SaleId that
 * CustomerPromotionBaseDto already holds.
 */
using VallaLio.Seed.NLayer;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.SmartLoyalty.Service.PromotionContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using VallaLio.Solution.SmartLoyalty.Service.SaleContext;

    public class CustomerPromotionDto : CustomerPromotionBaseDto
    {
        public CustomerDto Customer { get; set; }

        public SaleDto Sale { get; set; }
    }
}
