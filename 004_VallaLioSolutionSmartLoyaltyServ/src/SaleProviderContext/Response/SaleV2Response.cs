/*
 * Same fields as SaleResponse, but Sale holds an Entity.SaleV2; SaleV3Response and SaleV4Response
 * derive from it and inherit all five properties.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class SaleV2Response : BaseResponse
    {
        public SaleV2Response()
        {
        }

        /// <summary>
        /// Derived versions chain their constructors through this one to BaseResponse.
        /// </summary>
        public SaleV2Response(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.SaleV2 Sale { get; set; }
        public int Id { get; set; }
        public int Points { get; set; }
        public int CustomerPoints { get; set; }
        public DateTime SaleDate { get; set; }
    }
}
