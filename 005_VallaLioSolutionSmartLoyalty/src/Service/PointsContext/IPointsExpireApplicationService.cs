using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Domain.PointsExpirerContext;

namespace VallaLio.Solution.SmartLoyalty.Service.PointsContext
{
    /// <summary>
    /// The points-expiry operation is added, then updated, invalidated or activated through its
    /// DTO, and finally executed. Execute, GetActive and GetPending take no id, so the service
    /// itself chooses which stored operation they act on. No member declares
    /// BusinessRulesFaultDetail.
    /// </summary>
    [ServiceContract]
    public interface IPointsExpireApplicationService
    {
        #region Operation
        /// <summary>
        /// Método para obtener una operacion
        /// </summary>
        [OperationContract]
        PointsExpireOperationDto GetPointsExpireOperation(int id);

        /// <summary>
        /// Método para obtener la operacion activa
        /// </summary>
        [OperationContract]
        PointsExpireOperationDto GetActivePointsExpireOperation();

        /// <summary>
        /// Método para obtener cantidades
        /// </summary>
        [OperationContract]
        ExpiredPeoplePointsQuantityDto GetExpiredPeoplePointsQuantity(PointsExpireOperationDto dto);

        /// <summary>
        /// Método para iniciar una operacion
        /// </summary>
        [OperationContract]
        PointsExpireOperationDto AddPointsExpireOperation(PointsExpireOperationDto dto);

        /// <summary>
        /// Método para actualizar una operacion
        /// </summary>
        [OperationContract]
        PointsExpireOperationDto UpdatePointsExpireOperation(PointsExpireOperationDto dto);

        /// <summary>
        /// Método para invalidar una operacion
        /// </summary>
        [OperationContract]
        PointsExpireOperationDto InvalidatePointsExpireOperation(PointsExpireOperationDto dto);

        /// <summary>
        /// Método para ejecutar una operacion
        /// </summary>
        [OperationContract]
        PointsExpireOperationDto ExecutePointsExpireOperation();

        /// <summary>
        /// Método para obtener la operacion pendiente
        /// </summary>
        [OperationContract]
        PointsExpireOperationDto GetPendingPointsExpireOperation();

        /// <summary>
        /// Método para activar una operacion
        /// </summary>
        [OperationContract]
        PointsExpireOperationDto 
            ActivateExpiredOperation(PointsExpireOperationDto dto);
        #endregion operation
    }
}
