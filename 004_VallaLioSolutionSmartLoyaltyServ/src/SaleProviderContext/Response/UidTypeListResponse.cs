/*
 * Response listing Entity.UidType items in UidTypes, on top of the BaseResponse outcome; the array
 * is null until assigned.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class UidTypeListResponse : BaseResponse
    {
        public UidTypeListResponse()
        {
        }

        public UidTypeListResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.UidType[] UidTypes { get; set; }
    }
}
