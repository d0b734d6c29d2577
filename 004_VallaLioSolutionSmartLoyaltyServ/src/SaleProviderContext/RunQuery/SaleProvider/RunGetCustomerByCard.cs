/*
 * Fetches a customer by a string and a Guid through the sale-provider proxy and flattens the reply
 * into a CustomerResponse. The customer and current card go through AdaptHelper; the UID parts,
 * card number and pending value are copied. Notifications are rebuilt one by one as entity
 * notifications.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunGetCustomerByCard : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, CustomerResponse> {

        protected override CustomerResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // args[0] must be a string and args[1] a boxed Guid; this two-argument GetCustomer
            // overload differs from the UID lookup, which takes two strings.
            var result = service
                .GetCustomer(
                    (string)args[0], (Guid)args[1]);

            return new CustomerResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData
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
