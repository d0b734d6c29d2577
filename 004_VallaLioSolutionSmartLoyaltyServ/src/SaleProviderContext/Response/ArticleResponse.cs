/*
 * Reply holding a single Article next to the outcome set through the base constructor. If
 * businessData is omitted, null is passed on.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class ArticleResponse : BaseResponse
    {
        public ArticleResponse()
        {
        }

        public ArticleResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.Article Article { get; set; }
    }
}
