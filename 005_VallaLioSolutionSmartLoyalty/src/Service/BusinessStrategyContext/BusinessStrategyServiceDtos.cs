/*
 * A serializable BusinessStrategyDto with no members of its own.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.BusinessStrategyContext
{
    [Serializable]
    public class BusinessStrategyDto
    {
    }
}
