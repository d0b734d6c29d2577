/*
 * Lists scan promotion DTOs with a single non-nullable ValidTo that applies to the whole list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromoScanListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderPromoWithScanDto> Promotions { get; set; }

        [DataMember]
        public DateTimeOffset ValidTo { get; set; }
    }
}
