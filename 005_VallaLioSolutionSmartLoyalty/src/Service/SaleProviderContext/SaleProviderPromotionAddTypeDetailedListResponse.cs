/*
 * List wrapper for detailed add-type promotion DTOs. Promotions has no initializer and starts
 * null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionAddTypeDetailedListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderPromotionAddTypeDetailedDto> Promotions { get; set; }
    }
}
