/*
 * Two serializable customer DTOs, CardInfoDto and FixPendingCardDto, without base types.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    [Serializable]
    public class CardInfoDto
    {
    }

    [Serializable]
    public class FixPendingCardDto
    {
    }
}
