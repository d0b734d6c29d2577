/*
 * Exposes a single WCF operation that takes a CardDto and returns a CardDto, with business-rule
 * failures declared as typed faults.
 */
using System.ServiceModel;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

namespace VallaLio.Solution.SmartLoyalty.Service.CardContext
{
    [ServiceContract]
    internal interface ICardApllicationService
    {
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CardDto GenerateCard(CardDto card);
    }
}
