/*
 * Sends a branch office's version update to the proxy and returns the reply's business rules and
 * its Estado value in a VersionBranchOfficeResponse.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunUpdateVersionBranchOffice : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, VersionBranchOfficeResponse>
    {
        protected override VersionBranchOfficeResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // args hold a Guid followed by three strings. A null string is passed through, but a
            // null or wrongly typed first slot throws on unboxing.
            SaleProviderBranchOfficeResponse saleBranchOfficeResponse = service.UpdateVersionBranchOffice((Guid)args[0], (string)args[1], (string)args[2], (string)args[3]);
            // Estado is copied as it arrives, and the reply's rules are mapped the same way as in
            // every other proxy call here.
            return new VersionBranchOfficeResponse(null, saleBranchOfficeResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray()){Estado = saleBranchOfficeResponse.Estado};
        }
    }
}
