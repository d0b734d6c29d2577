/*
 * Links a promotion to one branch office, with optional validity dates, activation and
 * deactivation times, and a deactivation note.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    internal class PromotionApplyFranchiseDto
    {
        public int PromotionId { get; set; }

        public Guid BranchOfficeId { get; set; }

        public DateTime? ValidSinceDate { get; set; }

        public DateTime? ValidToDate { get; set; }

        public DateTimeOffset? ActivatedDate { get; set; }

        public DateTimeOffset? DeactivatedDate { get; set; }

        public string DeactivateNote { get; set; }

    }
}
