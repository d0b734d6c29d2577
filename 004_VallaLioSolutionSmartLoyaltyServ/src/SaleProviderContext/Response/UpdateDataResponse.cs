/*
 * Response adding no fields: its outcome lives entirely in what BaseResponse holds, passed through
 * the second constructor.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class UpdateDataResponse : BaseResponse
    {
        public UpdateDataResponse()
        {
        }

        public UpdateDataResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }
    }
}
