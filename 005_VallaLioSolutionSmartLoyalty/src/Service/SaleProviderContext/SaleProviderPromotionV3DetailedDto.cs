/*
 * Adds a BranchOffices string to the V2 detailed promotion and keeps all of its fields.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionV3DetailedDto : SaleProviderPromotionV2DetailedDto
    {
        [DataMember]
        public string BranchOffices { get; set; }
    }
}
