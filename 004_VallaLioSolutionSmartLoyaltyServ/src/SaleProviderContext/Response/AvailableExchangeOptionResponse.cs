/*
 * Returns the exchange options found for a request, with the response and business data passed
 * through to BaseResponse by the constructors.
 */
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class AvailableExchangeOptionResponse : BaseResponse
    {
        public AvailableExchangeOptionResponse()
        {
        }

        public AvailableExchangeOptionResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        /// <summary>
        /// Not set by either constructor, so it is null until assigned.
        /// </summary>
        public ExchangeOption[] ExchangeOptions { get; set; }
    }
}
