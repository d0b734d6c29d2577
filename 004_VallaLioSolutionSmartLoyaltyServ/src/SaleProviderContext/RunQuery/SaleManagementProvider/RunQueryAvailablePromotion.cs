/*
 * Fetches the promotions available for a string and a Guid from the sale-management proxy. It
 * returns them as detailed promotion entities in a PromotionDetailedListResponse, along with the
 * reply's business rules.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryAvailablePromotion : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, PromotionDetailedListResponse> {

        protected override PromotionDetailedListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // Positional arguments: a string in args[0], then a boxed Guid in args[1]; a wrong
            // type throws before the call.
            var result = service.QueryAvailablePromotion(
                    (string)args[0],(Guid)args[1]);

            return new PromotionDetailedListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                // ToDetailedPromotions turns the service promotions into the detailed entities the
                // response exposes.
                Promotions = AdaptHelper.ToDetailedPromotions(result.Promotions),
            };
        }
    }
}
