/*
 * Lists available add-type promotions in detailed form and returns them with the reply's business
 * rules in a PromotionAddTypeDetailedListResponse.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunQueryAvailablePromotionAddType : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, PromotionAddTypeDetailedListResponse>
    {
        protected override PromotionAddTypeDetailedListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Inputs are a string at args[0] and a Guid at args[1]; any other type in those slots
            // throws a cast exception.
            SaleProviderPromotionAddTypeDetailedListResponse salePromotionDetailedListResponse = service.QueryAvailablePromotionAddType((string)args[0], (Guid)args[1]);
            return new PromotionAddTypeDetailedListResponse(null, salePromotionDetailedListResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // The same AdaptHelper method name as the plain detailed query is applied to this
                // reply's promotion list, and nothing else is copied.
                Promotions = AdaptHelper.ToDetailedPromotions(salePromotionDetailedListResponse.Promotions)
            };
        }
    }
}
