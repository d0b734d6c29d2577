/*
 * Sends a Guid and two strings to the sale-management proxy's UpdateVersionGestion. It returns a
 * VersionBranchOfficeResponse holding the reply's Estado value plus its business rules as
 * messages.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunUpdateVersionGestion : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, VersionBranchOfficeResponse> {

        protected override VersionBranchOfficeResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // Argument order is Guid, string, string; the strings may be null, but the Guid may
            // not.
            var result = service.UpdateVersionGestion(
                    (Guid)args[0],(string)args[1],(string)args[2]);

            return new VersionBranchOfficeResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                // Estado is copied exactly as the service returned it, with no conversion.
                Estado = result.Estado
            };
        }
    }
}
