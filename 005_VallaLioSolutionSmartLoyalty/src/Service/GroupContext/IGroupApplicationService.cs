using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;


namespace VallaLio.Solution.SmartLoyalty.Service.GroupContext
{
    /// <summary>
    /// Declared internal, so code outside this assembly cannot name or implement it. Only the add
    /// and modify operations and QueryCustomerContacts declare BusinessRulesFaultDetail. Optional
    /// filter defaults are not part of the published contract.
    /// </summary>
    [ServiceContract]
    internal interface IGroupApplicationService
    {
        #region Group Staff

        /// <summary>
        /// Método para agregar empleados de empresas
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        GroupStaffDto AddGroupStaff(GroupStaffSaveDto groupStaffInfo);

        /// <summary>
        /// Método para obtener contactos de clientes a traves de idGrupo
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ICollection<ICollection<CustomerContactsDto>> QueryCustomerContacts(ICollection<string> franchiseIds);

        /// <summary>
        /// Método para consultar empleados de empresas
        /// </summary>
        [OperationContract]
        ICollection<GroupStaffDto> QueryGroupStaff(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo = null);

        /// <summary>
        /// Método para modificar empleados de empresas
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        GroupStaffDto ModifyGroupStaff(GroupStaffSaveDto groupStaffInfo);

        /// <summary>
        /// Método para contar Staff de grupos 
        /// </summary>
        [OperationContract]
        int CountGroupStaff(FilterInfo filterInfo = null);

        /// <summary>
        /// Método para obtener empleado de empresa indicado
        /// </summary>
        [OperationContract]
        GroupStaffDto GetGroupStaff(Guid groupStaffId);

        /// <summary>
        /// Método para obtener informacion del cliente de un empleado de una empresa
        /// </summary>
        [OperationContract]
        GroupStaffDto GetGroupStaffCustomerInfo(Guid groupStaffId);

        /// <summary>
        /// Método para acreditar puntos masivamente a los empleados seleccionados
        /// </summary>
        [OperationContract]
        MasiveEmployeePointsAsignationDto MasivePointsAsignment(MasiveEmployeePointsAsignationDto masiveEmployeePointsAsignationInfo);

        #endregion Group Staff
    }
}
