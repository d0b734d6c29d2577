/*
 * Response that identifies a card: CardId, CardNumber, UidSerie and UidCode, plus the
 * TokenIdentity string and its TokenDate, over the BaseResponse outcome.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class TokenIdentityResponse : BaseResponse
    {
        public TokenIdentityResponse()
        {
        }

        public TokenIdentityResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public int CardId { get; set; }
        public string CardNumber { get; set; }
        public string UidSerie { get; set; }
        public string UidCode { get; set; }
        /// <summary>
        /// Unset, this reads DateTime.MinValue, not null.
        /// </summary>
        public DateTime TokenDate { get; set; }
        public string TokenIdentity { get; set; }
    }
}
