/*
 * Holds a limit on when a marketing action fires: two flags, an hour count, an optional time of
 * day and an Offset string.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    using System;
    using VallaLio.Solution.SmartLoyalty.Service.TagContext;
    using VallaLio.Business.Membership.Service.BaseDto;
    using VallaLio.Seed.NLayer.Application;


    public class MktActionTriggerLimitDto : EntityDto<int>
    {
        public bool IsBefore { get; set; }
        public bool IsDayQty { get; set; }
        public int Hours { get; set; }
        /// <summary>
        /// ExecutionTime is a nullable TimeSpan, so null means no time was given.
        /// </summary>
        public TimeSpan? ExecutionTime { get; set; }
        public string Offset { get; set; }
    }
}
