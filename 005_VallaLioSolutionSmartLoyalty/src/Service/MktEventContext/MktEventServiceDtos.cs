/*
 * Serializable DTOs for marketing events: the event, its type and its subscription derive from
 * EntityDto<int>, while the subtype, subscription parameters and available branch office types
 * have no base.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.MktEventContext
{
    /// <summary>
    /// A marketing event; the MktEventState classes find its state.
    /// </summary>
    [Serializable]
    public class MktEventDto : EntityDto<int>
    {
    }

    [Serializable]
    public class MktEventTypeDto : EntityDto<int>
    {
    }

    [Serializable]
    public class MktEventSubTypeDto
    {
    }

    [Serializable]
    public class MktEventSubscriptionDto : EntityDto<int>
    {
    }

    [Serializable]
    public class MktEventSubscriptionParamsDto
    {
    }

    [Serializable]
    public class MktEventAvailableBranchOfficeDto
    {
    }
}
