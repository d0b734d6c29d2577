/*
 * Returns detailed promotion records, unlike ActivePromotionResponse, which holds plain Promotion
 * items; result and business data pass through to BaseResponse.
 */
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class AvailablePromotionResponse : BaseResponse
    {
        public AvailablePromotionResponse()
        {
        }

        public AvailablePromotionResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        /// <summary>
        /// Holds PromotionDetailed items and stays null until a caller assigns it.
        /// </summary>
        public PromotionDetailed[] Promotions { get; set; }
    }
}
