/*
 * Links a visual component, by VisualComponentId, to a location, region, branch office or
 * franchise group, together with an Include flag and a Type string. Unlike the base component DTO,
 * the validity bounds here are nullable DateTimeOffset values. ActivatedDate is required, while
 * DeactivatedDate and its note are optional.
 */
using System;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Service.RegionContext;
using VallaLio.Solution.SmartLoyalty.Service.FranchiseContext;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    public class VisualComponentApplyDto : EntityDto<int>
    {
        public int VisualComponentId { get; set; }
        public string Type { get; set; }
        public bool Include { get; set; }
        public LocationDto Location { get; set; }
        public RegionBaseDto Region { get; set; }
        public BranchOfficeDto BranchOffice { get; set; }
        public FranchiseGroupDto FranchiseGroup { get; set; }
        public Nullable<DateTimeOffset> ValidSinceDate { get; set; }
        public Nullable<DateTimeOffset> ValidToDate { get; set; }
        public DateTimeOffset ActivatedDate { get; set; }
        public Nullable<DateTimeOffset> DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
    }
}
