/*
 * Lists the exchange options available for a text key and a Guid, and returns them with the
 * reply's business rules in an ExchangeOptionListResponse.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunQueryAvailableExchangeOption : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ExchangeOptionListResponse>
    {
        protected override ExchangeOptionListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // args[0] is cast to string, so a null passes through to the proxy, while args[1] must
            // be a boxed Guid.
            SaleProviderExchangeOptionListResponse saleExchangeOptionListResponse = service.QueryAvailableExchangeOption((string)args[0], (Guid)args[1]);
            return new ExchangeOptionListResponse(null, saleExchangeOptionListResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // Only the option list is mapped from the reply; the response carries no dates or
                // points.
                ExchangeOptions = AdaptHelper.ToExchangeOptions(saleExchangeOptionListResponse.ExchangeOptions)
            };
        }
    }
}
