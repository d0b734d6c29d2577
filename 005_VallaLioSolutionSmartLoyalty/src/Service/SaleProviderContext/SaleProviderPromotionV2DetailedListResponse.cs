/*
 * List wrapper for V2 detailed promotion DTOs. Promotions has no initializer and starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionV2DetailedListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderPromotionV2DetailedDto> Promotions { get; set; }
    }
}
