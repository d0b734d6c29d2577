/*
 * Returns a list of articles on top of the result data and business data kept by BaseResponse.
 */
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class AvailableArticleResponse : BaseResponse
    {
        public AvailableArticleResponse()
        {
        }

        public AvailableArticleResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        /// <summary>
        /// Left null by both constructors; the code that builds the response must set it.
        /// </summary>
        public Article[] Articles { get; set; }
    }
}
