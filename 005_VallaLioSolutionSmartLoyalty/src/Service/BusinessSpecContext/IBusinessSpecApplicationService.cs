/*
 * Public WCF service contract over specification categories and instances. Most category queries
 * come in pairs, a plain form and a Valid form with the same arguments. They narrow by code,
 * specification domain id, template id, or code with either id. The grouped-by-code query exists
 * only in Valid form, and the by-id lookup only in plain form. Two counts mirror the pairs, and
 * two more operations order a list of instances within a domain and render a selector as text.
 */
using VallaLio.Business.Spec.Service.SpecContext;
using System.Collections.Generic;
using System.ServiceModel;

namespace VallaLio.Solution.SmartLoyalty.Service.BusinessSpecContext
{
    [ServiceContract]
    public interface IBusinessSpecApplicationService
    {
        /// <summary>
        /// Takes a whole list of instances plus a domain id but returns a single
        /// SpecificationInstanceDto.
        /// </summary>
        [OperationContract]
        SpecificationInstanceDto SetConnectorsAndOrderSpeccificationInstances(List<SpecificationInstanceDto> specificationInstances, int specificationDomainId);

        [OperationContract]
        string ComposeFilterVerbose(SpecificationSelectorDto selector);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetSpecificationCategories();

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetValidSpecificationCategories();

        [OperationContract]
        SpecificationCategoryDto GetSpecificationCategoryById(int specId);

        /// <summary>
        /// Returns only a bool for one category id, unlike the other queries, which return DTOs.
        /// </summary>
        [OperationContract]
        bool ValidateSpecificationCategory(int specificationCategoryId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetSpecificationCategoriesByCode(string code);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetValidSpecificationCategoriesByCode(string code);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetSpecificationCategoriesByCodeAndSpecDomainId(string code, int specDomainId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetValidSpecificationCategoriesByCodeAndSpecDomainId(string code, int specDomainId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetSpecificationCategoriesBySpecDomainId(int specDomainId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetValidSpecificationCategoriesBySpecDomainId(int specDomainId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetValidSpecificationCategoriesBySpecDomainIdGroupBySpecificationCategoryCode(int specDomainId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetSpecificationCategoriesBySpecTemplateId(int specTemplateId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetValidSpecificationCategoriesBySpecTemplateId(int specTemplateId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetSpecificationCategoriesByCodeAndSpecTemplateId(string code, int specTemplateId);

        [OperationContract]
        IEnumerable<SpecificationCategoryDto> GetValidSpecificationCategoriesByCodeAndSpecTemplateId(string code, int specTemplateId);

        [OperationContract]
        int CountSpecificationCategory();

        [OperationContract]
        int CountValidSpecificationCategory();
    }
}
