// Stand-in for the SmartLoyalty sale service (not in this repo): ISaleManagementProviderApplicationService,
// the franchise-group (manager) side. Answers are computed from the store and the request; a broken rule
// is answered with a FaultException<BusinessRulesFaultDetail> (SaleStore.Fault).
using System;
using System.Linq;
using System.ServiceModel;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;

namespace VallaLio.SaleService
{
    /// <summary>One instance serves every call, one call at a time.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    internal class SaleManagementProviderService : ISaleManagementProviderApplicationService
    {
        private readonly SaleStore store;

        public SaleManagementProviderService(SaleStore store)
        {
            this.store = store;
        }

        public SaleProviderArticleResponse GetArticle(int articleId, Guid franchiseGroupId) =>
            new SaleProviderArticleResponse { Article = store.Article(articleId, store.BranchOfficesOf(franchiseGroupId)) };

        public SaleProviderArticleListResponse QueryAvailableArticle(Guid franchiseGroupId) =>
            new SaleProviderArticleListResponse { Articles = store.ArticlesAt(store.BranchOfficesOf(franchiseGroupId)) };

        /// <summary>Scoped by a branch office; the client sends its franchise group's id, which scopes it by the group's branch offices.</summary>
        public SaleProviderArticleListResponse QueryAvailableArticleWithMandatoryFlag(Guid branchOfficeId) =>
            new SaleProviderArticleListResponse
            {
                Articles = store.ArticlesAt(store.BranchOffices.Any(b => b.Id == branchOfficeId) ? new[] { store.Office(branchOfficeId) } : store.BranchOfficesOf(branchOfficeId))
            };

        public SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption(string zoneInfo, Guid franchiseGroupId) =>
            new SaleProviderExchangeOptionListResponse { ExchangeOptions = store.ExchangeOptionsAt<SaleProviderExchangeOptionDto>(store.BranchOfficesOf(franchiseGroupId), zoneInfo, false) };

        public SaleProviderExchangeOptionV2ListResponse QueryAvailableExchangeOptionV2(string zoneInfo, Guid franchiseGroupId) =>
            new SaleProviderExchangeOptionV2ListResponse { ExchangeOptions = store.ExchangeOptionsAt<SaleProviderExchangeOptionV2Dto>(store.BranchOfficesOf(franchiseGroupId), zoneInfo, false) };

        public SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(string zoneInfo, Guid franchiseGroupId) =>
            new SaleProviderPromotionDetailedListResponse { Promotions = store.AvailablePromotions<SaleProviderPromotionDetailedDto>(store.BranchOfficesOf(franchiseGroupId), zoneInfo) };

        public SaleProviderPromotionAddTypeDetailedListResponse QueryAvailablePromotionAddType(string zoneInfo, Guid franchiseGroupId) =>
            new SaleProviderPromotionAddTypeDetailedListResponse { Promotions = store.AvailablePromotions<SaleProviderPromotionAddTypeDetailedDto>(store.BranchOfficesOf(franchiseGroupId), zoneInfo) };

        public SaleProviderPromotionV2DetailedListResponse QueryAvailablePromotionV2(string zoneInfo, Guid franchiseGroupId) =>
            new SaleProviderPromotionV2DetailedListResponse { Promotions = store.AvailablePromotions<SaleProviderPromotionV2DetailedDto>(store.BranchOfficesOf(franchiseGroupId), zoneInfo) };

        /// <summary>The manager (gestor) is the franchise group: its id scopes the list.</summary>
        public SaleProviderPromotionV3DetailedListResponse QueryAvailablePromotionV3(string zoneInfo, Guid managerBranchOfficeId) =>
            new SaleProviderPromotionV3DetailedListResponse { Promotions = store.AvailablePromotions<SaleProviderPromotionV3DetailedDto>(store.BranchOfficesOf(managerBranchOfficeId), zoneInfo) };

        public SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, string branchOfficeCode, Guid franchiseGroupId, string franchiseGroupCode) =>
            store.ValidateBranchOffice(branchOfficeId, branchOfficeCode, franchiseGroupId, franchiseGroupCode);

        public SaleProviderBranchOfficeListResponse QueryBranchOfficeByFranchiseGroup(Guid franchiseGroupId) =>
            new SaleProviderBranchOfficeListResponse { BranchOffices = store.BranchOfficesOf(franchiseGroupId).Select(store.ToDto).ToList() };

        /// <summary>Stores the versions the management program reports; Estado tells whether they changed.</summary>
        public SaleProviderBranchOfficeResponse UpdateVersionGestion(Guid franchiseGroupId, string versionSF, string versionInterop)
        {
            var group = store.Group(franchiseGroupId);
            var changed = group.VersionSF != versionSF || group.VersionInterop != versionInterop;
            group.VersionSF = versionSF;
            group.VersionInterop = versionInterop;
            return new SaleProviderBranchOfficeResponse { Estado = changed ? "Updated" : "Unchanged" };
        }
    }
}
