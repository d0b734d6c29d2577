/*
 * Returns the card number and identifiers together with a RecoveryCode and its nullable
 * RecoveryCodeDate.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderRecoveryCodeOfAccountResponse : SaleProviderResponse
    {
        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string UidSerie { get; set; }

        [DataMember]
        public string UidCode { get; set; }

        [DataMember]
        public string RecoveryCode { get; set; }

        /// <summary>
        /// Nullable, so a missing date is sent as null instead of a default timestamp.
        /// </summary>
        [DataMember]
        public DateTimeOffset? RecoveryCodeDate { get; set; }
    }
}
