/*
 * Lists the branch offices of one franchise group, identified by a Guid, through the
 * sale-management proxy. It returns them as entities in a BranchOfficeListResponse, with the
 * reply's business rules copied as messages.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryBranchOfficeByFranchiseGroup : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, BranchOfficeListResponse> {

        protected override BranchOfficeListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // The single argument is unboxed to a Guid before the call, so a non-Guid or null
            // argument throws here and the proxy is never reached.
            var franchiseGroupID = (Guid)args[0];
            
            var result = service.QueryBranchOfficeByFranchiseGroup(franchiseGroupID);

            return new BranchOfficeListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                // AdaptHelper converts the whole service branch-office array into entities in one
                // call.
                BranchOffices = AdaptHelper.ToBranchOffices(result.BranchOffices),
            };
        }
    }
}
