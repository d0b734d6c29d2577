using System.ServiceModel;
using VallaLio.Seed.NLayer.ExceptionHandling;


namespace VallaLio.Solution.SmartLoyalty.Service.ParamContext
{
    /// <summary>
    /// Every operation declares BusinessRulesFaultDetail, so reads can return a typed business
    /// fault just as writes can.
    /// </summary>
    [ServiceContract]
    public interface IParamApplicationService
    {
        /// <summary>
        /// Método para agregar un parametro
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ParamDto AddParam(ParamDto ParamInfo);

        /// <summary>
        /// Método para modificar un parametro
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ParamDto UpdateParam(ParamDto ParamInfo);

        /// <summary>
        /// Método para obtener un parametro
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ParamDto GetParam(int ParamId);

        /// <summary>
        /// Finds a parameter by its key name instead of by its numeric id.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ParamDto GetParamByKeyName(string KeyName);
    }
}
