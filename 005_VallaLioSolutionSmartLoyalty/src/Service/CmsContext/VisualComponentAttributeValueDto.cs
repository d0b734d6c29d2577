/*
 * Ties a generic attribute value to its visual component through VisualComponentId.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    public class VisualComponentAttributeValueDto : AttributeValueDto
    {
        public int VisualComponentId { get; set; }
    }
}
