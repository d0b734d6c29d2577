/*
 * Validates a branch office through the proxy and returns the adapted branch office and a validity
 * flag, along with the reply's business rules, in a ValidateBranchOfficeResponse.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunValidateBranchOffice : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ValidateBranchOfficeResponse>
    {
        protected override ValidateBranchOfficeResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Argument order is Guid, string, Guid, string; swapping the two Guids still passes
            // the casts but sends the values in the wrong places.
            SaleProviderBranchOfficeResponse saleBranchOfficeResponse = service.ValidateBranchOffice((Guid)args[0], (string)args[1],(Guid)args[2], (string)args[3]);
            // IsValid is derived from whether the proxy's raw BranchOffice is null, not from the
            // adapted value or the rules, so a returned office means true even if rules are
            // present.
            return new ValidateBranchOfficeResponse(null, saleBranchOfficeResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray()){BranchOffice= AdaptHelper.ToBranchOffice(saleBranchOfficeResponse.BranchOffice), IsValid= saleBranchOfficeResponse.BranchOffice != null};
        }
    }
}
