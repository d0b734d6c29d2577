/*
 * Sends a new exchange to the sale-provider proxy and turns the reply into an ExchangeResponse.
 * RunCommand reads its inputs by position from args and copies each business rule's Code and
 * Message into a ResponseData array for the constructor. It then fills in the exchange, points,
 * customer points and id, and last converts the exchange date to local time.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunAddExchange : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ExchangeResponse>
    {
        protected override ExchangeResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // args must hold a SaleProviderExchangeDto at index 0 and a Guid at index 1; any other
            // type throws InvalidCastException.
            SaleProviderExchangeResponse saleExchangeResponse = service.AddExchange((SaleProviderExchangeDto)args[0], (Guid)args[1]);
            ExchangeResponse response = new ExchangeResponse(null, saleExchangeResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                Exchange = AdaptHelper.ToExchange(saleExchangeResponse.Exchange),
                Points = saleExchangeResponse.Points,
                CustomerPoints = saleExchangeResponse.CustomerPoints,
                Id = saleExchangeResponse.Id
            };
            // ToLocalTime moves the offset to this machine's zone before .DateTime drops it, so
            // 12:00 +00:00 read on a UTC-5 machine is stored as 07:00.
            response.ExchangeDate = saleExchangeResponse.ExchangeDate.ToLocalTime().DateTime;
            return response;
        }
    }
}
