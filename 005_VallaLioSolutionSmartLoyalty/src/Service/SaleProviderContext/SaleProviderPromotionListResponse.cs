/*
 * Lists plain promotion DTOs with one non-nullable ValidTo for the whole list, which defaults to
 * DateTimeOffset.MinValue when unset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderPromotionDto> Promotions { get; set; }

        [DataMember]
        public DateTimeOffset ValidTo { get; set; }
    }
}
