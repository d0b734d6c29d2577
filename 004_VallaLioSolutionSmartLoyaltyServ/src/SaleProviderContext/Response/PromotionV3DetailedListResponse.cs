/*
 * Same shape as the V2 list response, but Promotions holds Entity.PromotionV3Detailed items;
 * callers must allow for a null array, as nothing here creates one.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class PromotionV3DetailedListResponse : BaseResponse
    {
        public PromotionV3DetailedListResponse()
        {
        }

        public PromotionV3DetailedListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.PromotionV3Detailed[] Promotions { get; set; }
    }
}
