/*
 * Looks up the exchange options available for a string and a Guid through the sale-management
 * proxy. It returns them as entities in an ExchangeOptionListResponse, together with the reply's
 * business rules copied as messages.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryAvailableExchangeOption : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, ExchangeOptionListResponse> {

        protected override ExchangeOptionListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // args[0] must be a string, and a null there passes the cast; args[1] must be a boxed
            // Guid.
            var result = service.QueryAvailableExchangeOption(
                    (string)args[0], (Guid)args[1]);

            return new ExchangeOptionListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                ExchangeOptions = AdaptHelper.ToExchangeOptions(result.ExchangeOptions),
            };
        }
    }
}
