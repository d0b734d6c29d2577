/*
 * A SaleProviderResponse listing SaleProviderUidTypeDto items in its UidTypes data member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderUidTypeListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderUidTypeDto> UidTypes { get; set; }
    }
}
