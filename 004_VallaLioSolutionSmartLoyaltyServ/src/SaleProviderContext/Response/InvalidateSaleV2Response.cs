using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class InvalidateSaleV2Response : BaseResponse
    {
        public InvalidateSaleV2Response()
        {
        }

        public InvalidateSaleV2Response(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.Sale Sale { get; set; }
        public int Id { get; set; }
        public int Points { get; set; }
        public int CustomerPoints { get; set; }
        public DateTime SaleDate { get; set; }
        public Entity.Customer Customer { get; set; }
        public DateTime InvalidateDate { get; set; }
        public Entity.PointsLogDetail pointsLogDetail { get; set; }
    }
}
