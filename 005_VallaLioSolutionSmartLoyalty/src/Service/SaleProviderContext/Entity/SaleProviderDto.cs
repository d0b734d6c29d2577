/*
 * Response shapes for promotion points: each promotion entry has points, a name and an amount,
 * plus ArticlesPromo, a public field rather than a property that starts as null.
 */
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    public class SaleProviderDetailArticlePointLogResponse
    {

        public ICollection<SaleProviderArticlesResponse> ArticlesPromo;
        public int PointsPromo { get; set; }
        public string NamePromo { get; set; }
        public int Amount { get; set; }

    }
    public class SaleProviderArticlesResponse
    {
        public int Points { get; set; }
        public string Name { get; set; }

        public int Amount { get; set; }
    }
}
