/*
 * Checks a branch office through the sale-management proxy and returns a
 * ValidateBranchOfficeResponse. The response holds the adapted branch office, a validity flag and
 * the reply's business rules.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunValidateBranchOffice : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, ValidateBranchOfficeResponse> {

        protected override ValidateBranchOfficeResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // Four positional arguments in the order Guid, string, Guid, string; each cast must
            // match or it throws.
            var result = service.ValidateBranchOffice(
                    (Guid)args[0], (string)args[1], (Guid)args[2], (string)args[3]);

            return new ValidateBranchOfficeResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                BranchOffice = AdaptHelper.ToBranchOffice(result.BranchOffice),
                IsValid = result.BranchOffice != null
            };
        }
    }
}
