/*
 * Reply listing the exchange options next to the call outcome. The second constructor forwards the
 * outcome and the optional business data to BaseResponse.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class ExchangeOptionListResponse : BaseResponse
    {
        public ExchangeOptionListResponse()
        {
        }

        public ExchangeOptionListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.ExchangeOption[] ExchangeOptions { get; set; }
    }
}
