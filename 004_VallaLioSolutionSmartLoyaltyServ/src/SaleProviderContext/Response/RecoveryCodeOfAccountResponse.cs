/*
 * Response for a card's recovery code: CardNumber, UidSerie, UidCode, the RecoveryCode itself and
 * RecoveryCodeDate, over the BaseResponse outcome.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class RecoveryCodeOfAccountResponse : BaseResponse
    {
        public RecoveryCodeOfAccountResponse()
        {
        }

        public RecoveryCodeOfAccountResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public string CardNumber { get; set; }
        public string UidSerie { get; set; }
        public string UidCode { get; set; }
        public string RecoveryCode { get; set; }
        /// <summary>
        /// A DateTime, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RecoveryCodeDate { get; set; }
    }
}
