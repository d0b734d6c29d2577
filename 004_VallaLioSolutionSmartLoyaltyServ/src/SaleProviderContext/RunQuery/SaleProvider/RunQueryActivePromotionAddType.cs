/*
 * Queries active promotions through the proxy's add-type variant and returns them as a
 * PromotionListResponse with business rules and an end-of-validity time.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunQueryActivePromotionAddType : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, PromotionListResponse>
    {
        protected override PromotionListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // This variant takes only a string and a Guid, so it has no third text argument.
            SaleProviderPromotionListResponse salePromotionListResponse = service.QueryActivePromotionAddType((string)args[0], (Guid)args[1]);
            return new PromotionListResponse(null, salePromotionListResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // ValidTo is taken through .DateTime without conversion, so it holds the sender's
                // clock time rather than local time.
                Promotions = AdaptHelper.ToPromotions(salePromotionListResponse.Promotions),
                ValidTo = salePromotionListResponse.ValidTo.DateTime
            };
        }
    }
}
