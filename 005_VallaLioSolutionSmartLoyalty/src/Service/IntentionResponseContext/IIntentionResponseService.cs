/*
 * Declares a WCF service contract whose four operations each identify the caller by a uidCode and
 * uidSerie pair and return a response object; the contract allows sessions but does not require
 * them.
 */
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;

namespace VallaLio.Solution.SmartLoyalty.Service.IntentionResponseContext
{
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IIntentionResponseService
    {
        [OperationContract]        
        WebCodeResponse NewWebCode(string CardNumber, string uidCode, string uidSerie);
        
        /// <summary>
        /// Every customer field, including birthDate and genderCode, arrives as a plain string, so
        /// any parsing or format checks are left to the implementer.
        /// </summary>
        [OperationContract]
        AddCustomerResponse AddCustomer(string uidCode, string uidSerie, string cardNumber, string firstName, string lastName, string birthDate, string genderCode, string email, string password);

        [OperationContract]
        CustomerStatusResponse GetCustomerStatus(string uidCode, string uidSerie);

        [OperationContract]
        CustomerPointsResponse GetCustomerPoints(string uidCode, string uidSerie, string cardNumber);
    }
}
