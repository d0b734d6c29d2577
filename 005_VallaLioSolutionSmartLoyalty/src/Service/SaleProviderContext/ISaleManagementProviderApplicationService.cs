/*
 * Declares the WCF contract for the sale-provider service: lookups of articles, exchange options,
 * promotions and branch offices, a branch office validation and an update of version strings. Most
 * queries are scoped by a franchise group key and a few by a branch office key. The promotion and
 * exchange option queries also take a zone string. Every operation declares
 * BusinessRulesFaultDetail as its typed fault.
 */
using System;
using System.ServiceModel;

using VallaLio.Seed.NLayer.ExceptionHandling;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    /// <summary>
    /// SessionMode.Allowed lets the binding use a session without requiring one, so these
    /// operations can also be hosted on sessionless bindings.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Allowed)]
    interface ISaleManagementProviderApplicationService
    {
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderArticleResponse GetArticle(int articleId, Guid franchiseGroupId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderArticleListResponse QueryAvailableArticle(Guid franchiseGroupId);

        /// <summary>
        /// Unlike QueryAvailableArticle, this variant is keyed by a branch office rather than a
        /// franchise group.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderArticleListResponse QueryAvailableArticleWithMandatoryFlag(Guid branchOfficeId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption(string zoneInfo, Guid franchiseGroupId);

        /// <summary>
        /// Each V2 or V3 variant is a separate operation with its own response type, so the earlier
        /// operation and its response shape stay unchanged.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderExchangeOptionV2ListResponse QueryAvailableExchangeOptionV2(string zoneInfo, Guid franchiseGroupId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(string zoneInfo, Guid franchiseGroupId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionAddTypeDetailedListResponse QueryAvailablePromotionAddType(string zoneInfo, Guid franchiseGroupId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionV2DetailedListResponse QueryAvailablePromotionV2(string zoneInfo, Guid franchiseGroupId);

        /// <summary>
        /// Both the key and the code are sent for the branch office and for the franchise group, so
        /// validation can compare each pair.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, string branchOfficeCode, Guid franchiseGroupId, string franchiseGroupCode);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderBranchOfficeListResponse QueryBranchOfficeByFranchiseGroup(Guid franchiseGroupId);

        /// <summary>
        /// V3 scopes the promotion query by a manager branch office key instead of the franchise
        /// group used by the earlier versions.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderPromotionV3DetailedListResponse QueryAvailablePromotionV3(string zoneInfo, Guid managerBranchOfficeId);

        [OperationContract]
        [FaultContract(typeof(BusinessRulesFaultDetail))]
        SaleProviderBranchOfficeResponse UpdateVersionGestion(Guid franchiseGroupId, string versionSF, string versionInterop);
    }
}
