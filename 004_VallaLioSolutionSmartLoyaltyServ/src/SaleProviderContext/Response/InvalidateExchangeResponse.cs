/*
 * Extends ExchangeResponse with the customer and an InvalidateDate, so it also carries every
 * exchange field. Its constructor passes the outcome straight through.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class InvalidateExchangeResponse : ExchangeResponse
    {
        public InvalidateExchangeResponse()
        {
        }

        public InvalidateExchangeResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.Customer Customer { get; set; }
        public DateTime InvalidateDate { get; set; }
    }
}
