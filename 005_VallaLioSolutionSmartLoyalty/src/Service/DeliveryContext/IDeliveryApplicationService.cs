/*
 * Declares a WCF service contract with one operation that validates a customer from card uid code,
 * uid serie and card number, plus a three-value outcome enum.
 */
using System;
using System.ServiceModel;
using System.Web;
using VallaLio.Seed.NLayer.ExceptionHandling;

namespace VallaLio.Solution.SmartLoyalty.Service.DeliveryContext
{
    /// <summary>
    /// SessionMode.Allowed lets bindings that support sessions use them, without requiring a
    /// session.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    public interface IDeliveryApplicationService
    {
        #region Employee

        [OperationContract]
        ValidationResult ValidateCustomer(String uidCode, String uidSerie, String cardNumber);

        #endregion
    }

    public enum ValidationResultType
    {
        Invalid,
        Incomplete,
        Valid
    }
}
