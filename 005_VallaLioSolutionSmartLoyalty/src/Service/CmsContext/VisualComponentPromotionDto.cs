using System;
using VallaLio.Solution.SmartLoyalty.Service.TagContext;
using VallaLio.Solution.SmartLoyalty.Service.PromotionContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    public class VisualComponentPromotionDto : VisualComponentDto
    {
        // Always Null from the Client. Always suplied from the server upon: (a)Get: Always, (b)Set: Always, (c)Query: Only when 'Entities' is queried
        public int PromotionId { get; set; }
	    /// <summary>
	    /// Hides the base PromotionType, which has an internal setter, with a public one.
	    /// </summary>
	    public string PromotionType { get; set; }
    }
}
