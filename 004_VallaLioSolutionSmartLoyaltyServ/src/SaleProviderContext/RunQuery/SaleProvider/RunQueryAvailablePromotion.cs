/*
 * Lists available promotions in their detailed form and returns them with the reply's business
 * rules in a PromotionDetailedListResponse.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunQueryAvailablePromotion : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, PromotionDetailedListResponse>
    {
        protected override PromotionDetailedListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Takes a string and a Guid, the same shape as the add-type and V2 variants, but calls
            // a different proxy method.
            SaleProviderPromotionDetailedListResponse salePromotionDetailedListResponse = service.QueryAvailablePromotion((string)args[0], (Guid)args[1]);
            return new PromotionDetailedListResponse(null, salePromotionDetailedListResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // The detailed list goes through ToDetailedPromotions, not ToPromotions, and no
                // ValidTo is copied, unlike the active-promotion queries.
                Promotions = AdaptHelper.ToDetailedPromotions(salePromotionDetailedListResponse.Promotions)
            };
        }
    }
}
