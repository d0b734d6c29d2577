/*
 * List wrapper for article DTOs. Articles has no initializer, so it stays null until something
 * assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderArticleListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderArticleDto> Articles { get; set; }
    }
}
