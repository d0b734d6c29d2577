/*
 * Reply carrying a list of articles next to the call outcome held by BaseResponse. The second
 * constructor forwards the outcome, and businessData is null when omitted.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class ArticleListResponse : BaseResponse
    {
        public ArticleListResponse()
        {
        }

        public ArticleListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.Article[] Articles { get; set; }
    }
}
