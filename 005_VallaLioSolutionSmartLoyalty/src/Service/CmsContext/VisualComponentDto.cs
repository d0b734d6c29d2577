/*
 * Extends the flat component with full related objects: the alliance benefit, promotion and
 * exchange option behind the base ids, and a rating record. It also holds a nested detail
 * component of the same type, which can itself contain another detail.
 */
using System;
using System.Collections.Generic;
using VallaLio.Solution.SmartLoyalty.Service.AllianceContext;
using VallaLio.Solution.SmartLoyalty.Service.PromotionContext;
using VallaLio.Solution.SmartLoyalty.Service.ExchangeOptionContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    public class VisualComponentDto : VisualComponentBaseDto
    {
        public AllianceBenefitDto AllianceBenefit { get; set; }
        public VisualComponentValorationDto VisualComponentValoration { get; set; }
        public VisualComponentDto VisualComponentDetail { get; set; }
        public PromotionDto Promotion { get; set; }
        public ExchangeOptionDto Exchange { get; set; }

        public IList<int> LocationsId { get; set; }

    }
}
