/*
 * Outcome of a sale call: the Entity.Sale, its Id, the Points and CustomerPoints figures and
 * SaleDate, with BaseResponse's result code and business-rule items.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class SaleResponse : BaseResponse
    {
        public SaleResponse()
        {
        }

        /// <summary>
        /// businessData defaults to null and is handed to BaseResponse as is.
        /// </summary>
        public SaleResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.Sale Sale { get; set; }
        public int Id { get; set; }
        public int Points { get; set; }
        public int CustomerPoints { get; set; }
        public DateTime SaleDate { get; set; }
    }
}
