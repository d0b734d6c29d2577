/*
 * Reply listing detailed promotions without Type. The outcome and optional business data pass
 * through to BaseResponse.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class PromotionDetailedListResponse : BaseResponse
    {
        public PromotionDetailedListResponse()
        {
        }

        public PromotionDetailedListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.PromotionDetailed[] Promotions { get; set; }
    }
}
