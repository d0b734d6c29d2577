/*
 * Retrieves the people attached to a UID through GetPersonList and returns them as a
 * CustomerListResponse holding one CustomerResponse per person. Each person carries its own
 * business rules, customer, card, notifications and country, but no promotions. An empty or null
 * result yields a response whose only content is a CustomerNotExists rule.
 */
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{

    internal class RunGetPersonListByUid : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, CustomerListResponse>
    {

        protected override CustomerListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // args[0] is the string passed to GetPersonList and args[1] is a Guid; both are cast
            // without checks.
            var response = service.GetPersonList((string)args[0], (System.Guid)args[1]);

            // Persons is read without a null check, so only the whole response may be null.
            if (response != null && response.Persons.Count > 0)
            {

                List<CustomerResponse> persons = new List<CustomerResponse>();

                foreach (var x in response.Persons)
                {
                    CustomerResponse person = new CustomerResponse(null,
                  x.BusinessRules.Select(r => new ResponseData
                  {
                      Code = r.Code,
                      Message = r.Message
                  }).ToArray())
                    {
                        // Customer and CurrentCard go through AdaptHelper; Country and the UID and
                        // card number fields are copied as they are.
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
                        Country = x.Country
                    };

                    persons.Add(person);
                }

                // On success the list carries null top-level rules, so any rules are found per
                // person.
                return new CustomerListResponse(null, null)
                {
                    Persons = persons.ToArray()
                };
            }

            // Uses the same fixed code and message as the customer-and-promotion query.
            return new CustomerListResponse(null, new ResponseData[] {
                new ResponseData { Code = "CustomerNotExists", Message = "El socio solicitado no esta registrado." }
            });
        }
    }
}
