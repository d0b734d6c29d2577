/*
 * Calls the sale-management proxy's V2 available-promotion query with a string and a Guid. It
 * returns the promotions as detailed entities in a PromotionV2DetailedListResponse, with the
 * business rules as messages.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryAvailablePromotionV2 : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, PromotionV2DetailedListResponse> {

        protected override PromotionV2DetailedListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // The string comes first and the boxed Guid second, the same order the other promotion
            // queries use.
            var result = service.QueryAvailablePromotionV2(
                    (string)args[0],(Guid)args[1]);

            return new PromotionV2DetailedListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                // Converts through the same-named AdaptHelper.ToDetailedPromotions as the non-V2
                // query; the overload follows the type of result.Promotions.
                Promotions = AdaptHelper.ToDetailedPromotions(result.Promotions),
            };
        }
    }
}
