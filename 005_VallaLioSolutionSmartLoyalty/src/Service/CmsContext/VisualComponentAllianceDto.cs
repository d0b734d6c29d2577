/*
 * Internal extension of the visual component DTO that adds the id of the alliance benefit it
 * presents.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.TagContext;
using VallaLio.Solution.SmartLoyalty.Service.AllianceContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    internal class VisualComponentAllianceDto : VisualComponentDto
    {
        public int AllianceBenefitId { get; set; }

    }
}
