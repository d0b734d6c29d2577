/*
 * A SaleProviderResponse with a Countries collection of SaleProviderCountryDto, serialized as a
 * DataMember.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderCountryListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderCountryDto> Countries { get; set; }
    }
}
