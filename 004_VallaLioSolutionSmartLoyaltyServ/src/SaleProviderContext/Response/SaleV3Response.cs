/*
 * Extends SaleV2Response with PointsEarn and PointsDiscount; no code here relates them to the
 * inherited Points, so each is set on its own.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class SaleV3Response : SaleV2Response
    {
        public SaleV3Response()
        {
        }

        public SaleV3Response(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public int PointsEarn { get; set; }
        public int PointsDiscount { get; set; }
    }
}
