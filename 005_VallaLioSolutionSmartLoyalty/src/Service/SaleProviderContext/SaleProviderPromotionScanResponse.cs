/*
 * Returns one scan promotion DTO as PromotionScanned, plus the base response data.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionScanResponse : SaleProviderResponse
    {
        [DataMember]
        public SaleProviderPromoWithScanDto PromotionScanned { get; set; }
    }
}
