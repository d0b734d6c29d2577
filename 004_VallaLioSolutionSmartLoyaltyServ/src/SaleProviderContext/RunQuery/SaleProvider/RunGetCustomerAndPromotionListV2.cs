/*
 * Fetches customers with their promotions via GetCustomerAndPromotionListV2 and wraps each person
 * in its own CustomerAndPromotionListResponse inside a CustomersAndPromotionListResponse. Each
 * person keeps its own business rules, while the outer response carries none on success. When
 * nothing is found, the outer response instead holds a single CustomerNotExists rule.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{

    internal class RunGetCustomerAndPromotionListV2 : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, CustomersAndPromotionListResponse>
    {
        protected override CustomersAndPromotionListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Takes five arguments: strings at indexes 0 to 3 and a Guid at index 4.
            var response = service.GetCustomerAndPromotionListV2(
                (string)args[0],
                (string)args[1],
                (string)args[2],
                (string)args[3],
                (System.Guid)args[4]);

            // A null response and an empty Persons list are treated alike; a non-null response
            // must also have a non-null Persons collection, since Count is read directly.
            if (response != null && response.Persons.Count > 0)
            {
                List<CustomerAndPromotionListResponse> persons = new List<CustomerAndPromotionListResponse>();

                foreach (var x in response.Persons)
                {
                    var person = new CustomerAndPromotionListResponse(null,
                   x.BusinessRules.Select(r => new ResponseData
                   {
                       Code = r.Code,
                       Message = r.Message
                   }).ToArray())
                    {
                        Customer = AdaptHelper.ToCustomer(x.Customer),
                        UidSerie = x.UidSerie,
                        UidCode = x.UidCode,
                        CardNumber = x.CardNumber,
                        Pending = x.Pending,
                        Notifications = x.Notifications == null ? new Entity.Notification[0] : x.Notifications.Select(
                            r => new Entity.Notification
                            {
                                Id = r.Id.ToString(),
                                Data = r.Data,
                                EntityId = r.EntityId,
                                EntityTypeCode = r.EntityTypeCode,
                                NotificationTypeCode = r.NotificationTypeCode,
                                NotifiedDate = r.NotifiedDate.GetValueOrDefault(System.DateTimeOffset.MinValue).DateTime
                            }).ToArray(),
                        CurrentCard = AdaptHelper.ToCard(x.CurrentCard),
                        Promotions = AdaptHelper.ToPromotions(x.Promotions)
                    };

                    persons.Add(person);

                }

                // Top-level business rules are passed as null on success; for example, two matched
                // persons give a Persons array of length two, each with its own rules.
                return new CustomersAndPromotionListResponse(null, null)
                {
                    Persons = persons.ToArray()

                };
            }

            // Returned both for a null response and for an empty list.
            return new CustomersAndPromotionListResponse(null, new ResponseData[] { new ResponseData { Code = "CustomerNotExists", Message = "El socio solicitado no esta registrado." } });

        }
    }
}
