/*
 * Holds one points-expiry operation as an Int32-keyed EntityDto with no behaviour of its own. It
 * covers scheduling and execution dates, quantities and point totals for the customer and pending
 * groups, a deactivation record, and job and token references.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Domain.PointsExpirerContext
{
    public class PointsExpireOperationDto : EntityDto<Int32>
    {
        public Int32? CustomerPeriodToExpire { get; set; }
        public Int32? PendingPeriodToExpire { get; set; }
        public Boolean PendingUidPurge { get; set; }
        public DateTimeOffset? ScheduledDate { get; set; }
        public DateTimeOffset? ExecutionDate { get; set; }
        public Int32? CustomerQuantity { get; set; }
        public Int64? CustomerPoints { get; set; }
        public Int32? PendingQuantity { get; set; }
        public Int64? PendingPoints { get; set; }
        /// <summary>
        /// CreatedDate and PendingUidPurge are the only non-nullable values, so they default to
        /// DateTimeOffset.MinValue and false when unset. Every other value may be null.
        /// </summary>
        public DateTimeOffset CreatedDate { get; set; }
        public DateTimeOffset? DeactivatedDate { get; set; }
        public String DeactivateNote { get; set; }
        public Int32? JobId { get; set; }
        public String Token { get; set; }
        
    }
};
