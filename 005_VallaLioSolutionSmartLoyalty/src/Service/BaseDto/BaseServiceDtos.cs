using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.BaseDto
{
    [Serializable]
    public class PersonDto : EntityDto<Guid>
    {
    }

    [Serializable]
    public class CardDto : EntityDto<int>
    {
    }

    [Serializable]
    public class LocationDto : EntityDto<int>
    {
    }

    [Serializable]
    public class AddressDto : EntityDto<int>
    {
    }

    [Serializable]
    public class StaffDto : EntityDto<Guid>
    {
    }

    /// <summary>
    /// Base of the campaigns (marketing campaigns and loyalty campaigns).
    /// </summary>
    [Serializable]
    public class CampaignBaseDto : EntityDto<int>
    {
    }

    /// <summary>
    /// Base of the attribute values that campaigns, sales, specifications and visual components
    /// carry.
    /// </summary>
    [Serializable]
    public class AttributeValueDto
    {
    }
}
