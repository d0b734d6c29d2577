/*
 * Adds a sale through the proxy's AddSaleV2 call rather than AddSale. It maps the result into a
 * SaleV4Response with the same fields as the V2 response plus a points log detail.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunAddSaleV4 : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, SaleV4Response>
    {
        protected override SaleV4Response RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Arguments follow the same order as the other add-sale queries: the sale DTO, then
            // the Guid.
            var saleResult = service.AddSaleV2((SaleProviderSaleDto)args[0], (System.Guid)args[1]);
            var result = new SaleV4Response(null, saleResult.BusinessRules.Select(r => new ResponseData
            {
                Code = r.Code,
                Message = r.Message
            }).ToArray())
            {
                Sale = AdaptHelper.ToSaleV2(saleResult.Sale),
                Points = saleResult.Points,
                Id = saleResult.Id,
                SaleDate = saleResult.SaleDate.ToLocalTime().DateTime,
                CustomerPoints = saleResult.CustomerPoints
            };

            result.ComunicationData = AdaptHelper.ToComunicationData(saleResult.ComunicationData);
            // The points log detail is the only field added beyond the V2 mapping; AdaptHelper
            // converts it after the initializer, alongside the communication data.
            result.pointsLogDetail = AdaptHelper.ToPointsLogDetail(saleResult.PointsLogDetail);
            return result;

        }
    }
}
