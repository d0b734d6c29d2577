/*
 * Extends the exchange result with the affected customer and an InvalidateDate, keeping every
 * exchange field and the base response data.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderInvalidateExchangeResponse : SaleProviderExchangeResponse
    {
        [DataMember]
        public SaleProviderCustomerDto Customer { get; set; }

        [DataMember]
        public DateTimeOffset InvalidateDate { get; set; }
    }
}
