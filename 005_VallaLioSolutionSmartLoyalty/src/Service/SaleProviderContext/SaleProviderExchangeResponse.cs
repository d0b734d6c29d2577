/*
 * Result of a points exchange: the exchange DTO plus flat Id, Points, CustomerPoints and
 * ExchangeDate fields. SaleProviderInvalidateExchangeResponse extends it.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderExchangeResponse : SaleProviderResponse
    {
        [DataMember]
        public SaleProviderExchangeDto Exchange { get; set; }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public int Points { get; set; }

        [DataMember]
        public int CustomerPoints { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value goes out as DateTimeOffset.MinValue.
        /// </summary>
        [DataMember]
        public DateTimeOffset ExchangeDate { get; set; }
    }
}
