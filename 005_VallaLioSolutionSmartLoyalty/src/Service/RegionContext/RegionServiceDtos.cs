/*
 * Carries regions across the service layer. RegionBaseDto holds code, name and description, and
 * RegionDto adds the locations and group-staff responsibles assigned to the region.
 */
using System;
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Seed.NLayer.Domain;
using VallaLio.Solution.SmartLoyalty.Service.GroupContext;

namespace VallaLio.Solution.SmartLoyalty.Service.RegionContext
{
    [Serializable]
    public class RegionBaseDto : EntityDto<int>
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// With no access modifier, this class and the two below are internal, so only code in this
    /// assembly can build the full region graph.
    /// </summary>
    [Serializable]
    class RegionDto : RegionBaseDto
    {
        public ICollection<RegionLocationDto> Locations { get; set; }

        public ICollection<RegionResponsibleDto> Responsibles { get; set; }

        /// <summary>
        /// Both collections start empty rather than null on construction.
        /// </summary>
        public RegionDto()
        {
            Locations = new List<RegionLocationDto>();
            Responsibles = new List<RegionResponsibleDto>();
        }
    }

    [Serializable]
    class RegionLocationDto : EntityDto<int>
    {
        public int LocationId { get; set; }
        public string Name { get; set; }
        public string StateName { get; set; }
        public int RegionId { get; set; }
        public RegionDto Region { get; set; }
    }

    [Serializable]
    class RegionResponsibleDto : EntityDto<int>
    {
        public Guid GroupStaffId { get; set; }
        public GroupStaffDto GroupStaff { get; set; }
    }
}
