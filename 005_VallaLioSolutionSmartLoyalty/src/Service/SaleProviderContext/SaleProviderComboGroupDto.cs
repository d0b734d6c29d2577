/*
 * Groups combo detail lines under an Id and an Amount. SaleProviderPromotionGroupDto extends it
 * with a UnitPrice for promotion groups.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderComboGroupDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int Amount { get; set; }

        [DataMember]
        public ICollection<SaleProviderComboDetailDto> Details { get; set; }
    }
}
