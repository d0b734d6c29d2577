/*
 * Adds pointsLogDetail, a PointsLogDetail with earned and discounted totals and per-promotion
 * lines, to the invalidated-sale reply.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class InvalidateSaleV2Response : InvalidateSaleResponse
    {
        public InvalidateSaleV2Response()
        {
        }

        public InvalidateSaleV2Response(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.PointsLogDetail pointsLogDetail { get; set; }
    }
}
