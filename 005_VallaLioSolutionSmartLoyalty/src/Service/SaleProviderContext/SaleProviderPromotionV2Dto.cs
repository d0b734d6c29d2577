/*
 * Promotion entry with points, a decimal price, a loyalty flag, price groups and an optional
 * AmountForSale. SaleProviderPromoWithScanDto has these same fields plus Scan.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionV2Dto
    {
        /// <summary>
        /// Groups starts empty only for objects built in code, because deserialization does not run
        /// this constructor.
        /// </summary>
        public SaleProviderPromotionV2Dto()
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
    }
}
