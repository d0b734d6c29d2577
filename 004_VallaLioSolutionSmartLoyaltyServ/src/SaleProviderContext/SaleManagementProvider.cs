/*
 * Sale-management client that builds its proxy when constructed and keeps the franchise group id
 * for later calls. Each public method creates a fresh query object and runs it through the shared
 * Run loop. It passes its arguments in the order that query's RunCommand receives them, and
 * several also pass the local time zone serialized as a string. Disposing aborts the proxy.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    internal class SaleManagementProvider : BaseServiceProvider
    {
        private readonly Guid franchiseGroupId;
        /// <summary>
        /// The token is handed to the base class as the password.
        /// </summary>
        public SaleManagementProvider(string userName, string token, Guid franchiseGroupId)
            : base(userName, token)
        {
            NewProxy<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService>();
            this.franchiseGroupId = franchiseGroupId;
        }

        public ArticleListResponse QueryAvailableArticle()
        {
            return new RunQueryAvailableArticle().Run(this, franchiseGroupId);
        }

        public ArticleListResponse QueryAvailableArticleWithMandatoryFlag()
        {
            return new RunQueryAvailableAndMandatoryArticle().Run(this, franchiseGroupId);
        }

        public ExchangeOptionListResponse QueryAvailableExchangeOption()
        {
            // The time zone comes before the franchise group id here, unlike the article queries,
            // where the id is the only argument.
            return new RunQueryAvailableExchangeOption().Run(this, TimeZoneInfo.Local.ToSerializedString(), franchiseGroupId);
        }
        public ExchangeOptionV2ListResponse QueryAvailableExchangeOptionV2()
        {
            return new RunQueryAvailableExchangeOptionV2().Run(this, TimeZoneInfo.Local.ToSerializedString(), franchiseGroupId);
        }

        public PromotionDetailedListResponse QueryAvailablePromotion()
        {
            return new RunQueryAvailablePromotion().Run(this, TimeZoneInfo.Local.ToSerializedString(), franchiseGroupId);
        }

        public PromotionAddTypeDetailedListResponse QueryAvailablePromotionAddType()
        {
            return new RunQueryAvailablePromotionAddType().Run(this, TimeZoneInfo.Local.ToSerializedString(), franchiseGroupId);
        }
        public PromotionV2DetailedListResponse QueryAvailablePromotionV2()
        {
            return new RunQueryAvailablePromotionV2().Run(this, TimeZoneInfo.Local.ToSerializedString(), franchiseGroupId);
        }
        public PromotionV3DetailedListResponse QueryAvailablePromotionV3()
        {
            return new RunQueryAvailablePromotionV3().Run(this, TimeZoneInfo.Local.ToSerializedString(), franchiseGroupId);
        }

        public ArticleResponse GetArticle(int articleId)
        {
            // The article id comes before the franchise group id in the argument list.
            return new RunGetArticle().Run(this, articleId, franchiseGroupId);
        }

        public ValidateBranchOfficeResponse ValidateBranchOfficeCode(string branchOffice, string branchOfficeCode, string franchiseGroup, string franchiseGroupCode)
        {
            // Guid.Parse runs before Run, so a null or malformed id throws here instead of being
            // mapped to a response code.
            return new RunValidateBranchOffice().Run(this, Guid.Parse(branchOffice), branchOfficeCode, Guid.Parse(franchiseGroup), franchiseGroupCode);
        }
        
        public BranchOfficeListResponse QueryBranchOfficeByFranchiseGroup()
        {
            return new RunQueryBranchOfficeByFranchiseGroup().Run(this, franchiseGroupId);
        }

        public VersionBranchOfficeResponse UpdateVersionGestion(string franchiseGroupId, string versionSF, string versionInterop)
        {
            // The franchiseGroupId parameter hides the field, so the id passed by the caller is
            // sent rather than the one given to the constructor.
            return new RunUpdateVersionGestion().Run(this, Guid.Parse(franchiseGroupId), versionSF, versionInterop);
        }

        protected override void BeforeDispose()
        {
            var proxy = GetProxy<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService>();
            // If no proxy is present, disposing does nothing.
            if (proxy != null) proxy.Abort();
        }
    }
}
