/*
 * Activates a card through the sale-provider proxy and turns its reply into an
 * ActivateCardResponse. The untyped arguments are cast by position, and the returned data objects
 * and business rules are converted to the service's own types.
 */
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.Dto;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;


namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunActivateCard : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ActivateCardResponse>
    {
        protected override ActivateCardResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // Needs at least four arguments in this order: three strings, then a Guid; a shorter
            // array or a wrong type throws at the cast.
            var response = service.ActivateCard(
                (string)args[0],
                (string)args[1],
                (string)args[2],
                (System.Guid)args[3]);


            // No response data is passed, and each business rule becomes a ResponseData holding
            // its code and message.
            return new ActivateCardResponse(
                null,
                response.BusinessRules.Select(r => new ResponseData() { Code = r.Code, Message = r.Message }).ToArray())
            {
                Card = response.Card.CardFromDto(),
                PreviousCard = response.PreviousCard == null ? null : response.PreviousCard.CardFromDto(),
                Customer = response.Customer == null ? null : response.Customer.CustomerFromDto(),
                CardId = response.CardId,
                UidSerie = response.UidSerie,
                UidCode = response.UidCode,
                CardNumber = response.CardNumber
            };
        }
    }
}
