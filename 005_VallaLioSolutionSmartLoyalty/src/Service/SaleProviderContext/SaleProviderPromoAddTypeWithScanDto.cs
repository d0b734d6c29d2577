/*
 * Promotion entry for add-type scan listings. It has the fields of SaleProviderPromoWithScanDto
 * plus a Type string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromoAddTypeWithScanDto
    {
        /// <summary>
        /// Starts Groups as an empty list so that objects built in code can add to it.
        /// DataContractSerializer does not run constructors, so after deserialization Groups
        /// reflects the payload and can be null.
        /// </summary>
        public SaleProviderPromoAddTypeWithScanDto()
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

        [DataMember]
        public string Type { get; set; }
    }
}
