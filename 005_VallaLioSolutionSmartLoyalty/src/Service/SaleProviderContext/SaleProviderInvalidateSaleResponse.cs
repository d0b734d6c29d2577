/*
 * Extends the sale result with the affected customer and an InvalidateDate, so it also carries
 * every points field of SaleProviderSaleResponse.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderInvalidateSaleResponse : SaleProviderSaleResponse
    {
        [DataMember]
        public SaleProviderCustomerDto Customer { get; set; }

        [DataMember]
        public DateTimeOffset InvalidateDate { get; set; }
    }
}
