/*
 * Lists the articles available for one Guid and returns them with the reply's business rules in an
 * ArticleListResponse.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.RunQuery;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using VallaLio.Solution.SmartLoyalty.Service;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider
{
    internal class RunQueryAvailableArticle : RunServerQuery<SaleProviderSvcProxy, ISaleProviderApplicationService, ArticleListResponse>
    {
        protected override ArticleListResponse RunCommand(SaleProviderSvcProxy service, params object[] args)
        {
            // The only input is a boxed Guid at args[0]; a null or a string there throws rather
            // than being parsed.
            SaleProviderArticleListResponse saleQueryAvailableArticleResponse = service.QueryAvailableArticle((Guid)args[0]);
            return new ArticleListResponse(null, saleQueryAvailableArticleResponse.BusinessRules.Select(delegate (SaleProviderBusinessRuleDto r)
            {
                ResponseData result = new ResponseData();
                result.Code = r.Code;
                result.Message = r.Message;
                return result;
            }).ToArray())
            {
                // The whole list goes through AdaptHelper.ToArticles in one call, and nothing else
                // from the reply is copied.
                Articles = AdaptHelper.ToArticles(saleQueryAvailableArticleResponse.Articles)
            };
        }
    }
}
