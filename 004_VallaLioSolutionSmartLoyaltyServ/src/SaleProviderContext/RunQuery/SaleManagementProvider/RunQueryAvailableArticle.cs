/*
 * Queries the sale-management proxy for the articles available under one Guid. It returns them as
 * entities in an ArticleListResponse, together with the reply's business rules as messages.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleManagementProvider
{
    internal class RunQueryAvailableArticle : RunServerQuery<SaleManagementProviderSvcProxy, ISaleManagementProviderApplicationService, ArticleListResponse> {

        protected override ArticleListResponse RunCommand(SaleManagementProviderSvcProxy service, params object[] args) {
            // Only args[0] is used, and it must be a boxed Guid; a null there throws on unboxing.
            var result = service.QueryAvailableArticle(
                    (Guid)args[0]);

            // Null goes in the status position, and each service business rule becomes one
            // ResponseData with the same code and message, in the same order.
            return new ArticleListResponse(
                    null,
                    result.BusinessRules.Select(r => new Service.Response.ResponseData {
                        Code = r.Code,
                        Message = r.Message
                    }).ToArray()) {
                Articles = AdaptHelper.ToArticles(result.Articles),
            };
        }
    }
}
