/*
 * List wrapper for V3 detailed promotion DTOs. Promotions has no initializer and starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionV3DetailedListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderPromotionV3DetailedDto> Promotions { get; set; }
    }
}
