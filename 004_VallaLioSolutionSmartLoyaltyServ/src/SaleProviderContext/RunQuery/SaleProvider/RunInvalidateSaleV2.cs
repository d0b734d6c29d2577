/*
 * Invalidates a sale via InvalidateSaleV2 and maps the outcome into an InvalidateSaleV2Response.
 * The response includes the original sale date and the invalidation date in local time, the
 * customer when one is returned, and the points log detail.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunInvalidateSaleV2 : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, InvalidateSaleV2Response>
    {
        protected override InvalidateSaleV2Response RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // The argument order is an int, two strings and a Guid; a boxed value of another
            // numeric type at args[0] fails the int unboxing.
            var saleResult = service.InvalidateSaleV2((int)args[0], (string)args[1], (string)args[2], (System.Guid)args[3]);

            return new InvalidateSaleV2Response(null, saleResult.BusinessRules.Select(r => new ResponseData
            {
                Code = r.Code,
                Message = r.Message
            }).ToArray())
            {
                // Unlike the add-sale queries, this uses the plain ToSale adapter; Customer is
                // left null when the service returns none.
                Sale = AdaptHelper.ToSale(saleResult.Sale),
                Points = saleResult.Points,
                Id = saleResult.Id,
                SaleDate = saleResult.SaleDate.ToLocalTime().DateTime,
                InvalidateDate = saleResult.InvalidateDate.ToLocalTime().DateTime,
                Customer = saleResult.Customer == null ? null : AdaptHelper.ToCustomer(saleResult.Customer),
                CustomerPoints = saleResult.CustomerPoints,
                pointsLogDetail = AdaptHelper.ToPointsLogDetail(saleResult.PointsLogDetail)
            };

        }

    }
}
