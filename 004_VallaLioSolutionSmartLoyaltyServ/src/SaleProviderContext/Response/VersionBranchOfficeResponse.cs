/*
 * Response whose only own field is the string Estado, alongside the BaseResponse outcome; Estado
 * is null unless set.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class VersionBranchOfficeResponse : BaseResponse
    {
        public VersionBranchOfficeResponse()
        {
        }

        public VersionBranchOfficeResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public string Estado { get; set; }
    }
}
