/*
 * Calls the sale-management proxy's V3 available-promotion query with a string and a Guid. It
 * returns the promotions as detailed entities in a PromotionV3DetailedListResponse, together with
 * the reply's business rules.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryAvailablePromotionV3 : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, PromotionV3DetailedListResponse> {

        protected override PromotionV3DetailedListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // args[0] is cast to string and args[1] unboxed to Guid; a mismatch throws before the
            // proxy is reached.
            var result = service.QueryAvailablePromotionV3(
                    (string)args[0], (Guid)args[1]);

            return new PromotionV3DetailedListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                // Uses the same-named AdaptHelper.ToDetailedPromotions as the V1 and V2 queries;
                // the overload follows the type of result.Promotions.
                Promotions = AdaptHelper.ToDetailedPromotions(result.Promotions),
            };
        }
    }
}
