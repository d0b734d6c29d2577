/*
 * Fetches one article by its int key and wraps the adapted article, together with the reply's
 * business rules, in an ArticleResponse.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunGetArticle : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ArticleResponse>
    {
        protected override ArticleResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // args[0] must be a boxed int and args[1] a boxed Guid. A boxed long or a null in
            // either slot throws on unboxing.
            SaleProviderArticleResponse saleGetArticleResponse = service.GetArticle((int)args[0], (Guid)args[1]);
            // Enumerable.Select throws ArgumentNullException if BusinessRules is null, and an
            // empty rule list gives an empty array.
            return new ArticleResponse(null, saleGetArticleResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // Only the article is copied, because this reply has no dates or points to map.
                Article = AdaptHelper.ToArticle(saleGetArticleResponse.Article)
            };
        }
    }
}
