/*
 * Exposes one WCF operation that looks up a customer by a uid code and serie, with business-rule
 * failures declared as typed faults.
 */
using System.ServiceModel;
using VallaLio.Seed.NLayer.ExceptionHandling;

namespace VallaLio.Solution.SmartLoyalty.Service.CallCenterProviderContext
{
    [ServiceContract]
    internal interface ICallCenterProviderApplicationService
    {
        [OperationContract(Name = "GetCustomerByUid")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CallCenterProviderCustomerResponse GetCustomer(string uidCode, string uidSerie);
    }
}
