/*
 * A link attached to a visual component, with activation dates and an Order value. It holds both
 * VisualComponentId and the VisualComponent object, and the component lists its links in WebLinks,
 * so a fully filled graph refers back to itself.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    public class WebLinkDto : EntityDto<int>
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        public Nullable<DateTimeOffset> ActivatedDate { get; set; }
        public Nullable<DateTimeOffset> DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
        public string Url { get; set; }
        public int Order { get; set; }
        public int VisualComponentId { get; set; }
        public VisualComponentDto VisualComponent { get; set; }
    }
}
