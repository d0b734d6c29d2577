/*
 * One line of a combo group: an ArticleId with an integer Amount, listed in
 * SaleProviderComboGroupDto.Details.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderComboDetailDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int ArticleId { get; set; }

        [DataMember]
        public int Amount { get; set; }
    }
}
