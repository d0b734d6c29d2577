/*
 * Response carrying an array of Entity.PromotionV2Detailed in Promotions on top of the
 * BaseResponse outcome; the array stays null until a caller sets it.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class PromotionV2DetailedListResponse : BaseResponse
    {
        public PromotionV2DetailedListResponse()
        {
        }

        public PromotionV2DetailedListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.PromotionV2Detailed[] Promotions { get; set; }
    }
}
