/*
 * A SaleProviderResponse carrying SaleProviderExchangeOptionV2Dto items in its ExchangeOptions
 * data member, null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderExchangeOptionV2ListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderExchangeOptionV2Dto> ExchangeOptions { get; set; }
    }
}
