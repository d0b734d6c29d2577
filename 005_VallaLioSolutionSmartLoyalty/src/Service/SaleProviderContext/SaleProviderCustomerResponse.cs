/*
 * Customer lookup result: the customer DTO, a pending flag, the card number and identifiers,
 * notifications, the current card and a country string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderCustomerResponse : SaleProviderResponse
    {
        [DataMember]
        public SaleProviderCustomerDto Customer { get; set; }

        [DataMember]
        public bool Pending { get; set; }

        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string UidSerie { get; set; }

        [DataMember]
        public string UidCode { get; set; }

        /// <summary>
        /// Notifications and CurrentCard have no initializer and stay null unless assigned.
        /// </summary>
        [DataMember]
        public ICollection<SaleProviderNotificationDto> Notifications { get; set; }

        [DataMember]
        public SaleProviderCardDto CurrentCard { get; set; }

        [DataMember]
        public string Country { get; set; }
    }
}
