/*
 * Internal record of one calendar day with a type string and a holiday note.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CalendarContext
{
    using System;
    using VallaLio.Seed.NLayer.Application;

    class CalendarDto : EntityDto<int>
    {
        /// <summary>
        /// CalendarDate is a DateTime with no offset.
        /// </summary>
        public DateTime CalendarDate { get; set; }
        public string CalendarDateType { get; set; }
        public string HolidayNote { get; set; }

    }
}
