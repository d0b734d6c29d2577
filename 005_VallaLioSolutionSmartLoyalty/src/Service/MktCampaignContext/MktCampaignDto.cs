/*
 * Marketing campaign that extends CampaignBaseDto with name, description, tags, objective, a
 * validity window, activation and deactivation data, and its actions.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    using System;
    using System.Collections.Generic;
    using VallaLio.Seed.NLayer.Application;
    using VallaLio.Solution.SmartLoyalty.Service.TagContext;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

    /// <summary>
    /// Representa a una campaña de marketing.
    /// </summary>
    [Serializable]
    public class MktCampaignDto : CampaignBaseDto
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public virtual ICollection<TagDto> Tags { get; set; }
        public string Objective { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        /// <summary>
        /// ValidSinceDate and ValidToDate are DateTime without offset while the other dates are
        /// DateTimeOffset, so callers must agree on the time zone of the validity window.
        /// </summary>
        public DateTime ValidSinceDate { get; set; }
        public DateTime ValidToDate { get; set; }
        public DateTimeOffset? ActivatedDate { get; set; }
        public DateTimeOffset? DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
        /// <summary>
        /// Tags and Actions are not initialized, so both are null until assigned, unlike the
        /// Attributes and Triggers lists MktActionDto creates in its constructor.
        /// </summary>
        public virtual ICollection<MktActionDto> Actions { get; set; }
    }
}
