/*
 * Asks the sale-management proxy for the available articles carrying a mandatory flag, given one
 * Guid. It packs them into an ArticleListResponse whose business messages copy the reply's rules
 * code for code.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryAvailableAndMandatoryArticle : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, ArticleListResponse> {

        protected override ArticleListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // Only args[0] is read, and it must unbox to a Guid; any further arguments are
            // ignored.
            var result = service.QueryAvailableArticleWithMandatoryFlag(
                    (Guid)args[0]);

            return new ArticleListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                // AdaptHelper converts the whole service article array into entity articles in one
                // call.
                Articles = AdaptHelper.ToArticles(result.Articles),
            };
        }
    }
}
