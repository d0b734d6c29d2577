/*
 * Posts a sale through the sale-provider proxy and maps the reply into a SaleResponse. Business
 * rules become ResponseData entries holding only Code and Message. The sale is adapted through
 * AdaptHelper, and points, id and customer points are copied as they arrive. The sale date is
 * converted to local time after the object is built.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunAddSale : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, SaleResponse>
    {
        protected override SaleResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Expects a SaleProviderSaleDto and then a Guid in args. Other types throw a cast
            // exception; they are never reported as a business rule.
            SaleProviderSaleResponse saleSaleResponse = service.AddSale((SaleProviderSaleDto)args[0], (Guid)args[1]);
            SaleResponse response = new SaleResponse(null, saleSaleResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                Sale = AdaptHelper.ToSale(saleSaleResponse.Sale),
                Points = saleSaleResponse.Points,
                Id = saleSaleResponse.Id,
                CustomerPoints = saleSaleResponse.CustomerPoints
            };
            // The stored DateTime is this machine's local clock time and no longer carries the
            // server's offset.
            response.SaleDate = saleSaleResponse.SaleDate.ToLocalTime().DateTime;
            // Only adding a sale carries ComunicationData into the local response.
            response.ComunicationData = AdaptHelper.ToComunicationData(saleSaleResponse.ComunicationData);
            return response;
        }
    }
}
