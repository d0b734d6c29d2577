/*
 * Describes a customer gift from a promotion and campaign, with activation, validity and
 * acceptance dates, a state, a won code and an optional pre-assigned gift reference.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using VallaLio.Seed.Blur;

    public class CustomerGiftDto : EntityDto<int>
    {
        /// <summary>
        /// Every property is internal, so only code in the same assembly can read or set them; ids
        /// carry the Hidden marker and names the AlphaNumeric one.
        /// </summary>
        [Attributes(Attribute.Hidden) ]
        internal int PromotionId { get; set; }

        [Attributes(Attribute.AlphaNumeric) ]
        internal string PromotionName { get; set; }

        internal DateTimeOffset ActivatedDate { get; set; }

        internal DateTime? ValidToDate { get; set; }

        internal string GiftState { get; set; }

        [Attributes(Attribute.Hidden) ]
        internal int CampaignId { get; set; }

        [Attributes(Attribute.AlphaNumeric) ]
        internal string CampaignName { get; set; }

        internal string WonCode { get; set; }

        internal DateTime? AcceptedDate { get; set; }

        internal int? PreAssignedGiftRefId { get; set; }
    }
}
