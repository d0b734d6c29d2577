/*
 * Looks up the active promotions of one customer whose id arrives as text. The id is parsed to a
 * Guid before the proxy call, and the other inputs pass through by position. The reply's
 * promotions are adapted into a PromotionListResponse alongside its business rules.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunQueryActiveCustomerPromotionById : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, PromotionListResponse>
    {
        protected override PromotionListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            Guid customerId;
            // The TryParse result is ignored. Unparseable or null text leaves customerId as
            // Guid.Empty, and the query is still sent with it instead of failing here.
            Guid.TryParse((string)args[0], out customerId);
            // The id at args[0] falls back to a default, but the Guid at args[2] is cast directly,
            // so a non-Guid there throws.
            SaleProviderPromotionListResponse salePromotionListResponse = service.QueryActiveCustomerPromotion(customerId, (string)args[1], (Guid)args[2]);
            return new PromotionListResponse(null, salePromotionListResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // ValidTo is not copied here, unlike the other active-promotion queries that
                // return the same response type.
                Promotions = AdaptHelper.ToPromotions(salePromotionListResponse.Promotions)
            };
        }
    }
}
