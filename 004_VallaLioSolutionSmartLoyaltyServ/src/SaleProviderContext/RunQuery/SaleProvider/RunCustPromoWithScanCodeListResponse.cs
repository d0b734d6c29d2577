/*
 * Fetches a customer and promotion list for a scanned code through
 * GetCustomerAndPromoListByScannedCode and maps it into a CustPromoWithScanCodeListResponse. The
 * mapping matches the add-type scan query field for field; only the service call and the response
 * type differ.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunCustPromoWithScanCodeListResponse : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, CustPromoWithScanCodeListResponse>
    {
        protected override CustPromoWithScanCodeListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // The argument order is four strings, a Guid at index 4, then a string at index 5; a
            // mismatched type fails with InvalidCastException.
            var result = service.GetCustomerAndPromoListByScannedCode(
               (string)args[0],
               (string)args[1],
               (string)args[2],
               (string)args[3],
               (System.Guid)args[4],
               (string)args[5]);

            return new CustPromoWithScanCodeListResponse(null,
                result.BusinessRules.Select(r => new ResponseData
                {
                    Code = r.Code,
                    Message = r.Message
                }).ToArray())
            {
                // Customer, CurrentCard and Promotions go through AdaptHelper.
                Customer = AdaptHelper.ToCustomer(result.Customer),
                UidSerie = result.UidSerie,
                UidCode = result.UidCode,
                CardNumber = result.CardNumber,
                Pending = result.Pending,
                Notifications = result.Notifications == null ? new Entity.Notification[0] : result.Notifications.Select(
                    r => new Entity.Notification
                    {
                        Id = r.Id.ToString(),
                        Data = r.Data,
                        EntityId = r.EntityId,
                        EntityTypeCode = r.EntityTypeCode,
                        NotificationTypeCode = r.NotificationTypeCode,
                        NotifiedDate = r.NotifiedDate.GetValueOrDefault(System.DateTimeOffset.MinValue).DateTime
                    }).ToArray(),
                CurrentCard = AdaptHelper.ToCard(result.CurrentCard),
                Promotions = AdaptHelper.ToPromotions(result.Promotions)
            };
        }
    }
}
