/*
 * Queries the currently active promotions and returns them as a PromotionListResponse with the
 * reply's business rules and an end-of-validity time.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunQueryActivePromotion : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, PromotionListResponse>
    {
        protected override PromotionListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // The argument order here is string, Guid, string, which differs from the two-argument
            // promotion queries; a Guid in any other slot throws InvalidCastException.
            SaleProviderPromotionListResponse salePromotionListResponse = service.QueryActivePromotion((string)args[0], (Guid)args[1], (string)args[2]);
            return new PromotionListResponse(null, salePromotionListResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                Promotions = AdaptHelper.ToPromotions(salePromotionListResponse.Promotions),
                ValidTo = salePromotionListResponse.ValidTo.DateTime
            };
        }
    }
}
