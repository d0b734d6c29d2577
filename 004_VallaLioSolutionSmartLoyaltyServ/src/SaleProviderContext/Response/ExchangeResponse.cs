/*
 * Reply to an exchange. It carries the Exchange entity and, beside it, top-level Id, Points and
 * ExchangeDate, which repeat fields of the entity. CustomerPoints is separate from the exchange's
 * own Points, and an unset ExchangeDate reads as DateTime.MinValue.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class ExchangeResponse : BaseResponse
    {
        public ExchangeResponse()
        {
        }

        public ExchangeResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.Exchange Exchange { get; set; }
        public int Id { get; set; }
        public int Points { get; set; }
        public int CustomerPoints { get; set; }
        public DateTime ExchangeDate { get; set; }
    }
}
