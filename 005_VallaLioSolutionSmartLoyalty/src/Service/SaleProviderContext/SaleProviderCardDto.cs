/*
 * Card record shared by several responses. Activation uses it as Card and PreviousCard, and
 * customer lookups use it as CurrentCard.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderCardDto
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Holder { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string VerifyCode { get; set; }

        /// <summary>
        /// ValidSince is a plain DateTime with no offset, unlike the DateTimeOffset activation and
        /// deactivation stamps below. ValidTo is nullable.
        /// </summary>
        [DataMember]
        public DateTime ValidSince { get; set; }

        [DataMember]
        public DateTime? ValidTo { get; set; }

        [DataMember]
        public DateTimeOffset ActivatedDate { get; set; }

        [DataMember]
        public DateTimeOffset? DeactivatedDate { get; set; }

        [DataMember]
        public DateTimeOffset? ExchangeActivated { get; set; }

        [DataMember]
        public string DeactivateNote { get; set; }
    }
}
