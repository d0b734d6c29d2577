/*
 * Notification entry listed in the Notifications of the customer responses. It has a Guid Id, type
 * and entity codes, a string Data payload and a nullable NotifiedDate.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderNotificationDto
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string NotificationTypeCode { get; set; }

        [DataMember]
        public string Data { get; set; }

        [DataMember]
        public string EntityTypeCode { get; set; }

        [DataMember]
        public DateTimeOffset? NotifiedDate { get; set; }

        /// <summary>
        /// EntityId is a string, while Id here is a Guid.
        /// </summary>
        [DataMember]
        public string EntityId { get; set; }
    }
}
