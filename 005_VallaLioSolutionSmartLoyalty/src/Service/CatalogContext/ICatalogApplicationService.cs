/*
 * Declares the public WCF contract for catalogs: adding and updating them, changing their state,
 * paging and counting them per user, checking user authorization, and attaching persons or
 * authorized users to a catalog. Most operations declare BusinessRulesFaultDetail as a typed
 * fault, but the two paging queries do not. CreateJobs has no OperationContract attribute, so it
 * belongs to the C# interface but not to the service contract exposed to clients.
 */
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Seed.NLayer.Data;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using VallaLio.Business.Membership.Service.UserManagement;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Service.GroupContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CatalogContext
{
    [ServiceContract]
    public interface ICatalogApplicationService
    {
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto AddCatalog(CatalogDto catalogInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto AddCatalogDto(CatalogDto catalogInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto UpdateCatalogDto(CatalogDto catalogInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto ModifyCatalogState(int catalogId, string estado, string desactivatedNote);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool DeactivateCatalog(CatalogDto catalogInfo);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool ActivateCatalog(CatalogDto catalogInfo);

        /// <summary>
        /// This query has no FaultContract, so unlike most catalog operations it declares no typed
        /// fault for business-rule failures.
        /// </summary>
        [OperationContract]
        ICollection<CatalogDto> QueryCatalog(int pageIndex, int pageSize,
            ICollection<SortInfo> sortInfo, FilterInfo filterInfo, string userId);

        [OperationContract]
        ICollection<CatalogDto> QueryInitialCatalog(int pageIndex, int pageSize,
           ICollection<SortInfo> sortInfo, FilterInfo filterInfo, string userId);
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto GetCatalog(int catalogId);

        /// <summary>
        /// The out parameter userDto travels back in the reply message alongside the bool result,
        /// so the caller gets both from one call.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool GetUserAutorized(int catalogId, string userName,
            IUserManagementApplicationService userManagementSvc, out GroupStaffDto userDto);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        int CountCatalog(FilterInfo filterInfo = null, string userId = null);

        /// <summary>
        /// The same out pattern applies here: the bool is the result, and personOut comes back in
        /// the reply.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        bool GetPersonCatalog(int catalogId, string uidSerie, string iudCode, out PersonDto personOut);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto UpdatePersonCatalog(int catalogId, Guid personId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto UpdatePersonsCatalog(int catalogId, IList<Guid> personsId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto UpdateAutorizedUsersCatalog(int catalogId, Guid userId, IUserManagementApplicationService userManagementSvc);

        /// <summary>
        /// The wire name UpdateCatalogDtoWithPersons separates this overload from the one-argument
        /// UpdateCatalogDto.
        /// </summary>
        [OperationContract(Name = "UpdateCatalogDtoWithPersons")]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        CatalogDto UpdateCatalogDto(CatalogDto catalogInfo, List<PersonDto> persons);

        /// <summary>
        /// Without OperationContract, this method cannot be reached through the service endpoint,
        /// only by code that holds the interface directly.
        /// </summary>
        void CreateJobs(int catalogId, string pathFile, string email);

    }
}
