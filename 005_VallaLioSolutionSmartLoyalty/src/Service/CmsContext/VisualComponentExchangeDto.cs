/*
 * Internal variant of the visual component DTO that adds an exchange id, for components tied to an
 * exchange option.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Service.TagContext;
using VallaLio.Solution.SmartLoyalty.Service.ExchangeOptionContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    internal class VisualComponentExchangeDto : VisualComponentDto
    {
        public int ExchangeId { get; set; }
    }
}
