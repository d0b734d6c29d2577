/*
 * Result of a card activation. It carries the new Card and the PreviousCard as card DTOs, the
 * customer, and flat card identifiers. The business rules and communication data come from the
 * SaleProviderResponse base.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderActivateCardResponse : SaleProviderResponse
    {
        [DataMember]
        public bool InvalidatedProviderKey { get; set; }

        [DataMember]
        public SaleProviderCardDto Card { get; set; }
        
        [DataMember]
        public SaleProviderCardDto PreviousCard { get; set; }
        
        [DataMember]
        public SaleProviderCustomerDto Customer { get; set; }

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

        /// <summary>
        /// Nullable, so a missing token date is sent as null rather than a default timestamp.
        /// </summary>
        [DataMember]
        public DateTimeOffset? TokenDate { get; set; }
    }
}
