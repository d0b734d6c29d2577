/*
 * Promotion group: the Id, Amount and Details of a combo group plus a decimal UnitPrice.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionGroupDto : SaleProviderComboGroupDto
    {
        [DataMember]
        public decimal UnitPrice { get; set; }
    }
}
