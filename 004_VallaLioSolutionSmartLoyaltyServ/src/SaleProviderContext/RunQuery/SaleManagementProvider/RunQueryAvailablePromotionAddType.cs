/*
 * Fetches the add-type promotions available for a string and a Guid from the sale-management
 * proxy. It returns them in a PromotionAddTypeDetailedListResponse, with the reply's business
 * rules copied as code-and-message entries.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryAvailablePromotionAddType : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, PromotionAddTypeDetailedListResponse> {

        protected override PromotionAddTypeDetailedListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // args[0] must be a string and args[1] a boxed Guid, in that order.
            var result = service.QueryAvailablePromotionAddType(
                    (string)args[0],(Guid)args[1]);

            return new PromotionAddTypeDetailedListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                // Uses ToDetailedPromotionsAddType, not the ToDetailedPromotions converter that
                // the other promotion queries call.
                Promotions = AdaptHelper.ToDetailedPromotionsAddType(result.Promotions),
            };
        }
    }
}
