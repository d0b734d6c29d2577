/*
 * Asks the proxy to invalidate an exchange and maps the reply into an InvalidateExchangeResponse.
 * Besides the rule list and the exchange, points, id and customer points, it converts two
 * timestamps to local time: the original exchange date and the invalidation date. It attaches the
 * customer only when the reply holds one.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunInvalidateExchange : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, InvalidateExchangeResponse>
    {
        protected override InvalidateExchangeResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Inputs come by position: an int, two strings, then a Guid. A null string is passed
            // on as null, while a null in the int or Guid slot throws on unboxing.
            SaleProviderInvalidateExchangeResponse invalidateExchangeResponse = service.InvalidateExchange((int)args[0], (string)args[1], (string)args[2], (Guid)args[3]);
            InvalidateExchangeResponse response = new InvalidateExchangeResponse(null, invalidateExchangeResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // Exchange, Points and Id are inherited from the add-exchange response.
                Exchange = AdaptHelper.ToExchange(invalidateExchangeResponse.Exchange),
                Points = invalidateExchangeResponse.Points,
                Id = invalidateExchangeResponse.Id,
                CustomerPoints = invalidateExchangeResponse.CustomerPoints
            };

            response.ExchangeDate = invalidateExchangeResponse.ExchangeDate.ToLocalTime().DateTime;
            // The invalidation date is converted the same way as the exchange date, so both read
            // on one local clock: 09:30 +00:00 on a UTC+1 machine becomes 10:30.
            response.InvalidateDate = invalidateExchangeResponse.InvalidateDate.ToLocalTime().DateTime;
            // The explicit null check means ToCustomer here only receives a non-null customer, and
            // a missing customer stays null in the response.
            response.Customer = (invalidateExchangeResponse.Customer == null) ? null : AdaptHelper.ToCustomer(invalidateExchangeResponse.Customer);
            return response;
        }
    }
}
