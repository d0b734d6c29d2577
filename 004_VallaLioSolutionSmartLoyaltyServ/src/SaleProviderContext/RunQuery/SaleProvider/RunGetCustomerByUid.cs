/*
 * Fetches a customer by two strings and a Guid through the sale-provider proxy and maps the reply
 * onto a CustomerResponse. The customer and current card pass through AdaptHelper, the UID and
 * card fields are copied, and each notification becomes an entity notification.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunGetCustomerByUid : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, CustomerResponse> {

        protected override CustomerResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Argument order is fixed by the casts: code string, serie string, then the Guid. A
            // wrong type or too few arguments throws here before any call is made.
            var result = service
                .GetCustomer(
                    (string)args[0], (string)args[1], (Guid)args[2]);

            // Null goes in the status slot, and the reply's business rules become code-and-message
            // entries in their original order.
            return new CustomerResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData
                    {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray())
            {
                // UidSerie, UidCode, CardNumber and Pending are copied unchanged from the reply.
                Customer = AdaptHelper.ToCustomer(result.Customer),
                UidSerie = result.UidSerie,
                UidCode = result.UidCode,
                CardNumber = result.CardNumber,
                Pending = result.Pending,
                Notifications = result.Notifications == null ? new Entity.Notification[0] : result.Notifications.Select(r => new Entity.Notification
                {
                    Id = r.Id.ToString(),
                    Data = r.Data,
                    EntityId = r.EntityId,
                    EntityTypeCode = r.EntityTypeCode,
                    NotificationTypeCode = r.NotificationTypeCode,
                    NotifiedDate = r.NotifiedDate.GetValueOrDefault(DateTimeOffset.MinValue).DateTime,
                }).ToArray(),
                CurrentCard = AdaptHelper.ToCard(result.CurrentCard)
            };
        }
    }
}
