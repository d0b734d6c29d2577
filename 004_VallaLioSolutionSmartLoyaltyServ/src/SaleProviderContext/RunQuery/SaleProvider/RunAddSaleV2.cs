/*
 * Adds a sale through the proxy's AddSale call and repackages the result as a SaleV2Response.
 * Business rules become ResponseData entries, the sale and communication data pass through
 * AdaptHelper, and the sale date is shifted to local time.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunAddSaleV2 : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, SaleV2Response>
    {
        protected override SaleV2Response RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // args must hold the sale DTO at index 0 and a Guid at index 1; a wrong type throws
            // InvalidCastException, and a null Guid throws on unboxing.
            var saleResult = service.AddSale((SaleProviderSaleDto)args[0], (System.Guid)args[1]);
            var result = new SaleV2Response(null, saleResult.BusinessRules.Select(r => new ResponseData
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
            return result;

        }
    }
}
