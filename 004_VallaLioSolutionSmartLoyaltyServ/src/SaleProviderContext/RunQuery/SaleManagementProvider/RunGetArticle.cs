/*
 * Fetches one article through the sale-management proxy and turns the reply into an
 * ArticleResponse. Each business rule becomes a code-and-message entry, and AdaptHelper converts
 * the article into an entity.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunGetArticle : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, ArticleResponse> {

        protected override ArticleResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // Arguments are positional: args[0] must unbox to an int and args[1] to a Guid, or the
            // cast throws before the proxy is called.
            var result = service.GetArticle(
                    (int)args[0], (Guid)args[1]);

            // The status slot gets null, so the caller sees the reply's outcome only through the
            // copied business messages.
            return new ArticleResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                Article = AdaptHelper.ToArticle(result.Article),
            };
        }
    }
}
