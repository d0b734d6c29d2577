/*
 * Same as ExchangeOptionListResponse but typed to ExchangeOptionV2. It derives directly from
 * BaseResponse, not from that list reply.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class ExchangeOptionV2ListResponse : BaseResponse
    {
        public ExchangeOptionV2ListResponse()
        {
        }

        public ExchangeOptionV2ListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.ExchangeOptionV2[] ExchangeOptions { get; set; }
    }
}
