/*
 * A SaleProviderResponse whose Persons data member is a collection of SaleProviderCustomerResponse
 * objects, null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderCustomerListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderCustomerResponse> Persons { get; set; }
    }
}
