/*
 * Extends SaleV2Response with one Entity.PointsLogDetail, kept under the lower-case name
 * pointsLogDetail and null until set.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class SaleV4Response : SaleV2Response
    {
        public SaleV4Response()
        {
        }

        public SaleV4Response(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.PointsLogDetail pointsLogDetail { get; set; }
    }
}
