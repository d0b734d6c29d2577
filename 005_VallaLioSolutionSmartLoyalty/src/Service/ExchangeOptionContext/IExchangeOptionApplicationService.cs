using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;

namespace VallaLio.Solution.SmartLoyalty.Service.ExchangeOptionContext
{
    /// <summary>
    /// Declared internal, so only this assembly can use this contract type.
    /// </summary>
    [ServiceContract]
    internal interface IExchangeOptionApplicationService
    {
        /// <summary>
        /// Agrega un nuevo ExchangeOption
        /// </summary>
        /// <param name="exchangeOptionInfo">Datos del ExchangeOption.</param>
        /// <returns>Datos correspondientes a la ExchangeOption agregada.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ExchangeOptionDto AddExchangeOption(ExchangeOptionDto exchangeOptionInfo);

        /// <summary>
        /// Modifica un nuevo ExchangeOption
        /// </summary>
        /// <param name="exchangeOptionInfo">Datos del ExchangeOption.</param>
        /// <returns>Datos correspondientes a la ExchangeOption modificada.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ExchangeOptionDto ModifyExchangeOption(ExchangeOptionDto exchangeOptionInfo);

        /// <summary>
        /// Desactiva un nuevo ExchangeOption
        /// </summary>
        /// <param name="exchangeOptionInfo">Datos del ExchangeOption.</param>
        /// <returns>Datos correspondientes a la ExchangeOption Desactivada.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool DeactivateExchangeOption(ExchangeOptionDto exchangeOptionInfo);

        /// <summary>
        /// Activa un nuevo ExchangeOption
        /// </summary>
        /// <param name="exchangeOptionInfo">Datos del ExchangeOption.</param>
        /// <returns>Datos correspondientes a la ExchangeOption activada.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ActivateExchangeOption(ExchangeOptionDto exchangeOptionInfo);

        /// <summary>
        /// Obtiene los datos de una ExchangeOption dado su identificador.
        /// </summary>
        /// <param name="exchangeOptionId">Identificador del ExchangeOption.</param>
        /// <returns>Datos correspondientes a la ExchangeOption.<br />Puede ser null cuando no se encuentra la ExchangeOption.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ExchangeOptionDto GetExchangeOption(int exchangeOptionId);

        /// <summary>
        /// Permite obtener el número de ExchangeOption que cumplen con los criterios de filtro.
        /// </summary>
        /// <param name="filterInfo">Condiciones para filtrar las ExchangeOptions a contar. Si no se suminstra se listan todas.</param>
        /// <returns>Número de ExchangeOptions</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        int CountExchangeOption(
            FilterInfo filterInfo);
        
        /// <summary>
        /// Permite obtener el número de ExchangeOption que cumplen con los criterios de filtro.
        /// </summary>
        /// <param name="filterInfos">Condiciones para filtrar las ExchangeOptions a contar. Si no se suminstra se listan todas.</param>
        /// <returns>Número de ExchangeOptions</returns>
        [OperationContract(Name = "CountExchangeOptionByFilters")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        int CountExchangeOption(
            ICollection<FilterInfo> filterInfos);

        /// <summary>
        /// Lista los ExchangeOption.
        /// </summary>
        /// <param name="pageIndex">Página dentro de un set de datos.</param>
        /// <param name="pageSize">Tamaño de la página.</param>
        /// <param name="sortInfo">Ordenamiento de los datos. Es importante ordenar la consulta para garantizar que los datos obtenidos sean consistentes entre consultas.</param>
        /// <param name="filterInfo">Condiciones para filtrar los datos. Si no se suminstra se listan todos.</param>
        /// <returns>Lista de datos de ExchangeOptions.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<ExchangeOptionDto> QueryExchangeOption(
            int pageIndex,
            int pageSize,
            ICollection<SortInfo> sortInfo,
            FilterInfo filterInfo);

        /// <summary>
        /// Lista los ExchangeOption con sus apliques asociados.
        /// </summary>
        /// <param name="pageIndex">Página dentro de un set de datos.</param>
        /// <param name="pageSize">Tamaño de la página.</param>
        /// <param name="sortInfo">Ordenamiento de los datos. Es importante ordenar la consulta para garantizar que los datos obtenidos sean consistentes entre consultas.</param>
        /// <param name="filterInfo">Condiciones para filtrar los datos. Si no se suminstra se listan todos.</param>
        /// <returns>Lista de datos de ExchangeOptions.</returns>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<ExchangeOptionDto> QueryExchangeOptionWithApplies(
            int pageIndex,
            int pageSize,
            ICollection<SortInfo> sortInfo,
            List<FilterInfo> filterInfo,
            bool beforeExecuteQuery = false);

        /// <summary>
        /// Lista los ExchangeOption.
        /// </summary>
        /// <param name="pageIndex">Página dentro de un set de datos.</param>
        /// <param name="pageSize">Tamaño de la página.</param>
        /// <param name="sortInfo">Ordenamiento de los datos. Es importante ordenar la consulta para garantizar que los datos obtenidos sean consistentes entre consultas.</param>
        /// <param name="filterInfo">Condiciones para filtrar los datos. Si no se suminstra se listan todos.</param>
        /// <returns>Lista de datos de ExchangeOptions.</returns>
        [OperationContract(Name = "QueryExchangeOptionByFilters")]
        ICollection<ExchangeOptionDto> QueryExchangeOption(
            int pageIndex,
            int pageSize,
            ICollection<SortInfo> sortInfo,
            List<FilterInfo> filterInfo = null);

        /// <summary>
        /// Actualiza la fecha de Validez de un ExchangeOption
        /// </summary>
        /// <param name="idcanje">idCanje del ExchangeOption.</param>
        /// <param name="fechaVigencia">Nueva fecha de Vigencia del ExchangeOption</param>
        [OperationContract]
        bool UpdateExchangeValidity(string idcanje, DateTime fechaVigencia);

        /// <summary>
        /// Has no parameters, so it always works on the whole table.
        /// </summary>
        [OperationContract]
        bool UpdateAllSupportExchangeOptionBranchOfficeTable();
    }
}
