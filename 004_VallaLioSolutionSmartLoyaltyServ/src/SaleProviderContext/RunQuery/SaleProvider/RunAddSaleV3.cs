/*
 * Does the same add-sale mapping as the V2 variant, calling AddSale and building a SaleV3Response,
 * but it also reports the discounted points separately and returns an earned total.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunAddSaleV3 : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, SaleV3Response>
    {
        protected override SaleV3Response RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Expects the sale DTO at args[0] and a Guid at args[1].
            var saleResult = service.AddSale((SaleProviderSaleDto)args[0], (System.Guid)args[1]);
            var result = new SaleV3Response(null, saleResult.BusinessRules.Select(r => new ResponseData
            {
                Code = r.Code,
                Message = r.Message
            }).ToArray())
            {
                // The V2 sale adapter is reused even though the response type is V3.
                Sale = AdaptHelper.ToSaleV2(saleResult.Sale),
                Points = saleResult.Points,
                Id = saleResult.Id,
                SaleDate = saleResult.SaleDate.ToLocalTime().DateTime,
                CustomerPoints = saleResult.CustomerPoints
            };

            result.ComunicationData = AdaptHelper.ToComunicationData(saleResult.ComunicationData);
            // PointsEarn adds the discount back onto Points, so a result with Points 120 and
            // PointsDiscount 30 gives PointsEarn 150 while Points stays 120.
            result.PointsEarn = saleResult.Points+ saleResult.PointsDiscount;
            result.PointsDiscount = saleResult.PointsDiscount;
            return result;

        }
    }
}
