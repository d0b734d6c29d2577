/*
 * Reply listing base promotions with a single ValidTo date for the whole list; an unset ValidTo
 * reads as DateTime.MinValue.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class PromotionListResponse : BaseResponse
    {
        public PromotionListResponse()
        {
        }

        public PromotionListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.Promotion[] Promotions { get; set; }
        public DateTime ValidTo { get; set; }
    }
}
