/*
 * Wraps one article DTO together with the business rules and communication data of the base
 * response.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderArticleResponse : SaleProviderResponse
    {
        [DataMember]
        public SaleProviderArticleDto Article { get; set; }
    }
}
