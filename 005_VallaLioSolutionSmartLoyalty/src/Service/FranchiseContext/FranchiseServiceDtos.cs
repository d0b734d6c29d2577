using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.FranchiseContext
{
    [Serializable]
    public class FranchiseGroupDto : EntityDto<Guid>
    {
    }

    [Serializable]
    public class FranchiseGroupSaveDto : FranchiseGroupDto
    {
    }

    [Serializable]
    public class BranchOfficeDto : EntityDto<Guid>
    {
    }

    [Serializable]
    public class FranchiseStaffDto : EntityDto<Guid>
    {
    }

    [Serializable]
    public class FranchiseStaffSaveDto : FranchiseStaffDto
    {
    }

    [Serializable]
    public class ManualExchangeEnabledDto
    {
    }

    [Serializable]
    public class MigrateBranchOfficeDto
    {
    }

    [Serializable]
    public class BranchOfficeForMapModel
    {
    }

    /// <summary>
    /// A branch office with the ids of the group, region and locations it belongs to, which
    /// AppliesHelper matches the configured applies against.
    /// </summary>
    [Serializable]
    public class BramcheOfficeSummaryDto
    {
        public Guid BranchOfficeId { get; set; }
        public Guid FranchiseGroupId { get; set; }
        public int RegionId { get; set; }
        public int CityId { get; set; }
        public int StateId { get; set; }
        public int CountryId { get; set; }
    }
}
