/*
 * Two serializable support DTOs, UidTypeDto and TelcoDto, with no base types.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SupportContext
{
    [Serializable]
    public class UidTypeDto
    {
    }

    [Serializable]
    public class TelcoDto
    {
    }
}
