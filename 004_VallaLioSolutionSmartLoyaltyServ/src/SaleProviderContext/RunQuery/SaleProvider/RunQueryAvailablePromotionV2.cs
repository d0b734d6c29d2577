/*
 * Lists available promotions through the proxy's V2 call and returns them in detailed form with
 * the reply's business rules in a PromotionV2DetailedListResponse.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunQueryAvailablePromotionV2 : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, PromotionV2DetailedListResponse>
    {
        protected override PromotionV2DetailedListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Takes a string and then a Guid, the same positional shape as the other two
            // available-promotion queries.
            SaleProviderPromotionV2DetailedListResponse salePromotionDetailedListResponse = service.QueryAvailablePromotionV2((string)args[0], (Guid)args[1]);
            return new PromotionV2DetailedListResponse(null, salePromotionDetailedListResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // Only the promotion list is mapped from the reply; no dates or validity times are
                // copied.
                Promotions = AdaptHelper.ToDetailedPromotions(salePromotionDetailedListResponse.Promotions)
            };
        }
    }
}
