/*
 * Carries a marketing division's name and description, keyed by an integer id.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.BaseDto
{
    internal class GroupMarketingDivisionDto : EntityDto<int>
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
