/*
 * Reply with several customers and their promotions. Each Persons entry is a full
 * CustomerAndPromotionListResponse with its own outcome.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class CustomersAndPromotionListResponse : BaseResponse
    {
        public CustomersAndPromotionListResponse()
        {
        }

        public CustomersAndPromotionListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public CustomerAndPromotionListResponse[] Persons { get; set; }
    }
}
