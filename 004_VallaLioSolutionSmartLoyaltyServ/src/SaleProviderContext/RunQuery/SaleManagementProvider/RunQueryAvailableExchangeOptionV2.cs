/*
 * Sends a string and a Guid to the sale-management proxy's V2 exchange-option query. It returns
 * the result as an ExchangeOptionV2ListResponse, with the reply's business rules copied as
 * messages.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryAvailableExchangeOptionV2 : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, ExchangeOptionV2ListResponse> {

        protected override ExchangeOptionV2ListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // Takes the same string-then-Guid arguments as the non-V2 exchange-option query, but
            // calls the proxy's V2 method.
            var result = service.QueryAvailableExchangeOptionV2(
                    (string)args[0], (Guid)args[1]);

            return new ExchangeOptionV2ListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                // The conversion goes through AdaptHelper.ToExchangeOptions, the name the non-V2
                // query also uses; which overload applies depends on the type of
                // result.ExchangeOptions.
                ExchangeOptions = AdaptHelper.ToExchangeOptions(result.ExchangeOptions),
            };
        }
    }
}
