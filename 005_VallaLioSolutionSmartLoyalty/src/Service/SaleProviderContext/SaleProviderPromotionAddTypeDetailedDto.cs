/*
 * Detailed add-type promotion that extends SaleProviderPromotionDto. It adds a description, an
 * optional Quantity, a validity window split into DateTime dates and integer minutes, an
 * activation stamp, weekday and holiday flags, and a Type string.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderPromotionAddTypeDetailedDto : SaleProviderPromotionDto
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
        /// The minutes are plain ints kept apart from the DateTime fields, and nothing here limits
        /// their range.
        /// </summary>
        [DataMember]
        public int ValidSinceMinute { get; set; }

        [DataMember]
        public int ValidToMinute { get; set; }

        [DataMember]
        public DateTimeOffset? ActivatedDate { get; set; }

        /// <summary>
        /// Eight independent flags, and nothing here requires at least one of them to be true.
        /// </summary>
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
    }
}
