/*
 * Asks the proxy to invalidate a sale and maps the reply into an InvalidateSaleResponse. Business
 * rules become ResponseData entries. The sale, points, id and customer points are copied, both the
 * sale date and the invalidation date are shifted to local time, and a customer is adapted only
 * when the reply carries one.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunInvalidateSale : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, InvalidateSaleResponse>
    {
        protected override InvalidateSaleResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // args hold an int, two strings and a Guid in that order, the same shape as
            // invalidating an exchange.
            SaleProviderInvalidateSaleResponse invalidateSaleResponse = service.InvalidateSale((int)args[0], (string)args[1], (string)args[2], (Guid)args[3]);
            InvalidateSaleResponse response = new InvalidateSaleResponse(null, invalidateSaleResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // Sale, Points, Id and CustomerPoints are inherited from the add-sale response.
                Sale = AdaptHelper.ToSale(invalidateSaleResponse.Sale),
                Points = invalidateSaleResponse.Points,
                Id = invalidateSaleResponse.Id,
                CustomerPoints = invalidateSaleResponse.CustomerPoints
            };

            response.SaleDate = invalidateSaleResponse.SaleDate.ToLocalTime().DateTime;
            // Two DateTimes that are both converted to local time can be compared or subtracted
            // directly without offset handling.
            response.InvalidateDate = invalidateSaleResponse.InvalidateDate.ToLocalTime().DateTime;
            // A null customer from the proxy gives a null Customer rather than a call to
            // ToCustomer with null.
            response.Customer = (invalidateSaleResponse.Customer == null) ? null : AdaptHelper.ToCustomer(invalidateSaleResponse.Customer);
            return response;
        }
    }
}
