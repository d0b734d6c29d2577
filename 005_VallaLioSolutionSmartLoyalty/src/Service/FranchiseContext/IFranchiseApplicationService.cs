using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Seed.NLayer.Data;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Service.GroupContext;


namespace VallaLio.Solution.SmartLoyalty.Service.FranchiseContext
{
    /// <summary>
    /// WCF contract for franchise groups, branch offices, manual exchange and staff. Only members
    /// marked [OperationContract] are published; the ones that also declare
    /// BusinessRulesFaultDetail can return it as a typed fault, while the query, count and get
    /// operations declare none. Default values such as filterInfo = null are not carried into the
    /// published contract, so remote callers must pass every argument. GetFranchiseGroup(string) is
    /// published under the name GetFranchiseGroupByCode, and generated clients call it by that
    /// name, not by the method name.
    /// </summary>
    [ServiceContract]
    public interface IFranchiseApplicationService
    {
        /// <summary>
        /// Método para agregar franquicias
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        FranchiseGroupDto AddFranchiseGroup(FranchiseGroupSaveDto franchiseInfo);

        /// <summary>
        /// Método para dar de baja sucursales
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool DeactivateBranchOffice(BranchOfficeDto branchOfficeInfo);

        /// <summary>
        /// Método para activar sucursales
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ActivateBranchOffice(BranchOfficeDto branchOfficeInfo);

        /// <summary>
        /// Método para obtener lista de Sucursales necesario para el Mapa que aparece en la web de SL
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        List<BranchOfficeForMapModel> GetBranchOfficeList();

        /// <summary>
        /// Método para modificar franquicias
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        FranchiseGroupDto ModifyFranchiseGroup(FranchiseGroupSaveDto franchiseInfo);

        /// <summary>
        /// Método para agregar sucursal
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        BranchOfficeDto AddBranchOffice(BranchOfficeDto branchOfficeInfo);

        /// <summary>
        /// Método para agregar que indica si una sucursal tiene habilidatado el canje manual
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        ManualExchangeEnabledDto AddManualExchangeEnabled(ManualExchangeEnabledDto manualExchangeEnabledInfo);

        /// <summary>
        /// Método para dar de baja la autorización para canje manual en una sucursal
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool DeactivateManualExchangeEnabled(ManualExchangeEnabledDto manualExchangeEnabledInfo);

        /// <summary>
        /// Método para agregar staff
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        FranchiseStaffDto AddFranchiseStaff(FranchiseStaffSaveDto franchiseStaffInfo);

        /// <summary>
        /// Método para obtener la franquicia indicada
        /// </summary>
        [OperationContract]
        FranchiseGroupDto GetFranchiseGroup(Guid franchiseGroupId);

        /// <summary>
        /// Método para obtener el grupo franquicia indicado
        /// </summary>
        [OperationContract(Name = "GetFranchiseGroupByCode")]
        FranchiseGroupDto GetFranchiseGroup(string code);

        /// <summary>
        /// Método para consultar franquicias
        /// </summary>
        [OperationContract]
        ICollection<FranchiseGroupDto> QueryFranchiseGroup(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo = null);

        /// <summary>
        /// Método para consultar empleados de franquicias
        /// </summary>
        [OperationContract]
        ICollection<FranchiseStaffDto> QueryFranchiseStaff(Guid franchiseGroupId,int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, FilterInfo filterInfo = null);

        /// <summary>
        /// Método para modificar sucursal
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        BranchOfficeDto ModifyBranchOffice(BranchOfficeDto branchOfficeInfo);

        /// <summary>
        /// Método para modificar empleados de franquicias
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        FranchiseStaffDto ModifyFranchiseStaff(FranchiseStaffSaveDto franchiseStaffInfo, IEnumerable<string> rolesConfigByStaffRoleSaved);

        /// <summary>
        /// Método para migrar franquicias
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        MigrateBranchOfficeDto MigrateBranchOfficeToFranchiseGroup(MigrateBranchOfficeDto branchOfficeInfo);

        /// <summary>
        /// Método para consultar sucursales 
        /// </summary>
        [OperationContract]
        ICollection<BranchOfficeDto> QueryBranchOffice(int pageIndex, int pageSize, ICollection<SortInfo> sortInfo, ICollection<FilterInfo> filterInfo = null);

        /// <summary>
        /// Método para contar sucursales 
        /// </summary>
        [OperationContract]
        int CountBranchOffice(ICollection<FilterInfo> filterInfo = null);

        /// <summary>
        /// Método para contar empleados de franquicia 
        /// </summary>
        int CountFranchiseStaff(Guid franchiseGroupId, FilterInfo filterInfo = null);


        /// <summary>
        /// Neither CountFranchiseStaff overload carries [OperationContract], so neither is
        /// published by the service. They can only be called through a direct in-process reference
        /// to the implementation. This overload takes no franchiseGroupId, only the optional
        /// filter.
        /// </summary>
        int CountFranchiseStaff(FilterInfo filterInfo = null);

        /// <summary>
        /// Método para contar franquicias
        /// </summary>
        [OperationContract]
        int CountFranchiseGroup(FilterInfo filterInfo = null);

        /// <summary>
        /// Método para obtener la sucursal indicada
        /// </summary>
        [OperationContract]
        BranchOfficeDto GetBranchOffice(Guid branchOfficeId);


        /// <summary>
        /// Método para obtener la sucursal indicada
        /// </summary>
        [OperationContract(Name = "GetBranchOfficeByCode")]
        BranchOfficeDto GetBranchOffice(string branchOfficeCode);

        /// <summary>
        /// Método para obtener la habilitación de canje manual de la sucursal indicada
        /// </summary>
        [OperationContract]
        ManualExchangeEnabledDto GetManualExchangeEnabled(Guid branchOfficeId);

        /// <summary>
        /// Método para obtener la fecha de vencimiento del canje manual en la sucursal indicada
        /// </summary>
        [OperationContract]
        DateTimeOffset? GetBranchOfficeManualExchangeValidToDate(Guid branchOfficeId);

        /// <summary>
        /// Método para obtener el empleado de franquicia indicado
        /// </summary>
        [OperationContract]
        FranchiseStaffDto GetFranchiseStaff(Guid franchiseStaffId);

        /// <summary>
        /// Método para obtener el empleado de franquicia indicado
        /// </summary>
        [OperationContract(Name = "GetFranchiseStaffByUid")]
        FranchiseStaffDto GetFranchiseStaff(string uidCode, string uidSerie);

        /// <summary>
        /// Método para obtener informacion del cliente de un empleado de una franquicia
        /// </summary>
        [OperationContract]
        FranchiseStaffDto GetFranchiseStaffCustomerInfo(Guid franchiseStaffId);

        /// <summary>
        /// Método para obtener empleado de empresa indicado
        /// </summary>
        [OperationContract]
        GroupStaffDto GetGroupStaff(string uidCode, string uidSerie);

        /// <summary>
        /// Método para obtener codigo de sucursales por id
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        List<BranchOfficeDto> GetBranchOfficeCode(Guid Id);
    }
}
