/*
 * Lists add-type scan promotion DTOs with one ValidTo for the whole list. ValidTo is non-nullable,
 * so it defaults to DateTimeOffset.MinValue when unset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromoAddTypeScanListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderPromoAddTypeWithScanDto> Promotions { get; set; }

        [DataMember]
        public DateTimeOffset ValidTo { get; set; }
    }
}
