/*
 * Promotion with a description, stock quantity and validity window, plus the days of the week it
 * applies to. Unset dates read as DateTime.MinValue.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// Quantity is 0 when the service sent none.
    /// </summary>
    public class PromotionDetailed : Promotion
    {
        public string Description { get; set; }
        public int Quantity { get; set; }
        public DateTime ValidSinceDate { get; set; }
        public DateTime ValidToDate { get; set; }
        /// <summary>
        /// ValidSinceMinute and ValidToMinute are plain ints, kept apart from the date fields, and
        /// this class enforces no range on them.
        /// </summary>
        public int ValidSinceMinute { get; set; }
        public int ValidToMinute { get; set; }
        public DateTime ActivatedDate { get; set; }
        /// <summary>
        /// One flag for each weekday, plus Holiday; nothing in this class ties them to the validity
        /// dates.
        /// </summary>
        public bool Sunday { get; set; }
        public bool Monday { get; set; }
        public bool Tuesday { get; set; }
        public bool Wednesday { get; set; }
        public bool Thursday { get; set; }
        public bool Friday { get; set; }
        public bool Saturday { get; set; }
        public bool Holiday { get; set; }
    }
}
