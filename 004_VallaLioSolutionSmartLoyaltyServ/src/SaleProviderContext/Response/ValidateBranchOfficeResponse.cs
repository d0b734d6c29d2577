/*
 * Response pairing an Entity.BranchOffice with an IsValid flag; IsValid defaults to false and
 * BranchOffice to null when their setters are never called.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response
{
    public class ValidateBranchOfficeResponse : BaseResponse
    {
        public ValidateBranchOfficeResponse()
        {
        }

        public ValidateBranchOfficeResponse(ResponseData responseData, ResponseData[] businessData = null)
            : base(responseData, businessData)
        {
        }

        public Entity.BranchOffice BranchOffice { get; set; }
        public bool IsValid { get; set; }
    }
}
