/*
 * Looks up a customer and promotion list from a scanned code via
 * GetCustomerAndPromoListAddTypeByScannedCode and flattens the result into a
 * CustPromoAddTypeWithScanCodeListResponse. Business rules, customer, card, notifications and
 * promotions are each converted, mostly through AdaptHelper, while the UID and card number fields
 * are copied as they are.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunCustPromoAddTypeWithScanCodeListResponse : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, CustPromoAddTypeWithScanCodeListResponse>
    {
        protected override CustPromoAddTypeWithScanCodeListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Takes six arguments: strings at indexes 0 to 3, a Guid at index 4 and a string at
            // index 5; any other type or a shorter array throws before the service is called.
            var result = service.GetCustomerAndPromoListAddTypeByScannedCode(
               (string)args[0],
               (string)args[1],
               (string)args[2],
               (string)args[3],
               (System.Guid)args[4],
               (string)args[5]);

            return new CustPromoAddTypeWithScanCodeListResponse(null,
                result.BusinessRules.Select(r => new ResponseData
                {
                    Code = r.Code,
                    Message = r.Message
                }).ToArray())
            {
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
