/*
 * List wrapper for detailed promotion DTOs. Promotions has no initializer and starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionDetailedListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderPromotionDetailedDto> Promotions { get; set; }
    }
}
