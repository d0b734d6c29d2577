/*
 * Reply holding the one promotion found by a scan, as a PromotionWithScan, next to the call
 * outcome.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class PromotionScanResponse : BaseResponse
    {
        public PromotionScanResponse()
        {
        }

        public PromotionScanResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.PromotionWithScan PromotionScanned { get; set; }
    }
}
