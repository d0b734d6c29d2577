/*
 * Returns the Id, number and identifiers of a card with a TokenIdentity and a nullable TokenDate.
 * These are the same card and token fields that SaleProviderActivateCardResponse carries.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderTokenIdentityResponse : SaleProviderResponse
    {
        /// <summary>
        /// CardId is an int, while the other card identifiers are strings.
        /// </summary>
        [DataMember]
        public int CardId { get; set; }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string UidSerie { get; set; }

        [DataMember]
        public string UidCode { get; set; }

        [DataMember]
        public string TokenIdentity { get; set; }

        [DataMember]
        public DateTimeOffset? TokenDate { get; set; }
    }
}
