/*
 * Carries promotions back to the caller, alongside the response and business data that both
 * constructors hand to BaseResponse.
 */
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class ActivePromotionResponse : BaseResponse
    {
        public ActivePromotionResponse()
        {
        }

        public ActivePromotionResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        /// <summary>
        /// Neither constructor fills this array, so it stays null until a caller assigns it.
        /// </summary>
        public Promotion[] Promotions { get; set; }
    }
}
