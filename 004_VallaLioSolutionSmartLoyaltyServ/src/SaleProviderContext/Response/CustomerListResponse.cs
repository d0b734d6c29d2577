/*
 * Reply with several customers. Each Persons entry is a full CustomerResponse, so it carries its
 * own outcome besides the list's outcome.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class CustomerListResponse : BaseResponse
    {
        public CustomerListResponse()
        {
        }

        public CustomerListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public CustomerResponse[] Persons { get; set; }
    }
}
