/*
 * Like SaleProviderCustomerListResponse, it names its collection Persons, but the items here are
 * SaleProviderCustomerPromotionListResponse objects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderCustomersPromotionListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderCustomerPromotionListResponse> Persons { get; set; }
    }
}
