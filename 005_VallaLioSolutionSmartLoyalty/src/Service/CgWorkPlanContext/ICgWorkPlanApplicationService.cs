/*
 * Declares a WCF contract of four reporting operations, each taking a date as a string and
 * returning its own result type, with business-rule failures declared as typed faults.
 */
using System.ServiceModel;
using VallaLio.Seed.NLayer.ExceptionHandling;

namespace VallaLio.Solution.SmartLoyalty.Service.CgWorkPlanContext
{
    /// <summary>
    /// SessionMode.Allowed lets the contract run over bindings with or without sessions; it does
    /// not require one.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    internal interface ICgWorkPlanApplicationService
    {

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SalesMixResult GetSalesMixForFranchises(string date);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleGramsAndPromoGramsResult GetSaleGramsAndPromoGramsForFranchises(string date);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerAndPendingCustomerAmountsResult GetCustomerAndPendingCustomerAmounts(string date);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CustomerAndPendingCustomerAndActiveCustomerAmountsResult GetCustomerAndPendingCustomerAndActiveCustomerAmounts(string date);
    }
}
