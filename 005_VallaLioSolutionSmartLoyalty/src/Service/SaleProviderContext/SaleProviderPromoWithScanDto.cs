/*
 * Promotion entry with points, a decimal price, a loyalty flag, price groups, an optional
 * AmountForSale and a Scan flag. SaleProviderPromotionScanResponse returns one as
 * PromotionScanned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromoWithScanDto
    {
        /// <summary>
        /// The empty Groups list applies only to objects created in code, because deserialization
        /// skips constructors.
        /// </summary>
        public SaleProviderPromoWithScanDto()
        {
            Groups = new List<SaleProviderPromotionGroupDto>();
        }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Points { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        [DataMember]
        public bool OnlyLoyal { get; set; }

        [DataMember]
        public ICollection<SaleProviderPromotionGroupDto> Groups { get; set; }

        [DataMember]
        public int? AmountForSale { get; set; }

        [DataMember]
        public bool Scan { get; set; }
    }
}
