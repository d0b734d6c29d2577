/*
 * Data transfer shapes for a visual component configuration: a type string, a highlight flag and a
 * collection of attribute values that each carry their configuration's id.
 */
using System;
using System.Collections.Generic;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    public class VisualComponentConfigurationAttributeValueDto : AttributeValueDto
    {
        public int VisualComponentConfigurationId { get; set; }
    }
}

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    public class VisualComponentConfigurationDto
    {
        public string Type { get; set; }
        public bool Highlight { get; set; }

        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns it.
        /// </summary>
        public virtual ICollection<VisualComponentConfigurationAttributeValueDto> Attributes { get; set; }
    }
}
