/*
 * Detailed promotion shape over SaleProviderPromotionDto that repeats every field of
 * SaleProviderPromotionAddTypeDetailedDto. It adds web and app exclusivity flags, a
 * MandatoryForAll flag, and a business strategy code and name. SaleProviderPromotionV3DetailedDto
 * builds on it.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionV2DetailedDto : SaleProviderPromotionDto
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? Quantity { get; set; }

        [DataMember]
        public DateTime ValidSinceDate { get; set; }

        [DataMember]
        public DateTime ValidToDate { get; set; }

        /// <summary>
        /// The minute values are plain ints separate from the DateTime date fields, and no range is
        /// enforced here.
        /// </summary>
        [DataMember]
        public int ValidSinceMinute { get; set; }

        [DataMember]
        public int ValidToMinute { get; set; }

        [DataMember]
        public DateTimeOffset? ActivatedDate { get; set; }

        [DataMember]
        public bool Sunday { get; set; }

        [DataMember]
        public bool Monday { get; set; }

        [DataMember]
        public bool Tuesday { get; set; }

        [DataMember]
        public bool Wednesday { get; set; }

        [DataMember]
        public bool Thursday { get; set; }

        [DataMember]
        public bool Friday { get; set; }

        [DataMember]
        public bool Saturday { get; set; }

        [DataMember]
        public bool Holiday { get; set; }

        [DataMember]
        public string Type { get; set; }

        /// <summary>
        /// ExclusiveWeb and ExclusiveApp are independent flags, and nothing here stops both from
        /// being true.
        /// </summary>
        [DataMember]
        public bool ExclusiveWeb { get; set; }

        [DataMember]
        public bool ExclusiveApp { get; set; }

        [DataMember]
        public bool MandatoryForAll { get; set; }

        /// <summary>
        /// The strategy code and name travel as two separate strings, and no link between them is
        /// checked here.
        /// </summary>
        [DataMember]
        public string CodeBusinessStrategy { get; set; }

        [DataMember]
        public string NameBusinessStrategy { get; set; }
    }
}
