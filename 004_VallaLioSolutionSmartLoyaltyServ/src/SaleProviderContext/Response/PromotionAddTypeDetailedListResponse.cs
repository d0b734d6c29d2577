/*
 * Reply listing detailed promotions that carry a Type string. Each element is a
 * PromotionAddTypeDetailed, so it holds the PromotionDetailed fields too.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class PromotionAddTypeDetailedListResponse : BaseResponse
    {
        public PromotionAddTypeDetailedListResponse()
        {
        }

        public PromotionAddTypeDetailedListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.PromotionAddTypeDetailed[] Promotions { get; set; }
    }
}
