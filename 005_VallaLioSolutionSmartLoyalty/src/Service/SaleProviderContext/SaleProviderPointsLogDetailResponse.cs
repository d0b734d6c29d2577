/*
 * Data contract for a points breakdown: TotalEarn and TotalDiscount, earn and discount detail
 * lists of SaleProviderDetailArticlePointLogResponse, and the articles.
 */
using System.Collections.Generic;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    /// <summary>
    /// Unlike the list responses here, it has no SaleProviderResponse base, and nothing computes
    /// the totals from the detail lists.
    /// </summary>
    [DataContract]
    public class SaleProviderPointsLogDetailResponse
    {
        [DataMember]
        public int TotalEarn { get; set; }

        [DataMember]
        public int TotalDiscount { get; set; }

        [DataMember]
        public ICollection<SaleProviderDetailArticlePointLogResponse> DetailPromoEarn { get; set; }

        [DataMember]
        public ICollection<SaleProviderDetailArticlePointLogResponse> DetailPromoDiscount { get; set; }

        [DataMember]
        public ICollection<SaleProviderArticlesResponse> Article { get; set; }
    }
}
