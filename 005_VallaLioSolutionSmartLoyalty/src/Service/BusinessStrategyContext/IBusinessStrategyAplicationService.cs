/*
 * Internal interface with one query that returns the BusinessStrategyDto items matching a
 * collection of FilterInfo filters.
 */
using VallaLio.Seed.NLayer.ExceptionHandling;
using System.Collections.Generic;
using System.ServiceModel;

namespace VallaLio.Solution.SmartLoyalty.Service.BusinessStrategyContext
{
    internal interface IBusinessStrategyAplicationService
    {
        IEnumerable<BusinessStrategyDto> QueryGetBusinessStrategy(ICollection<Seed.NLayer.Data.FilterInfo> filters);
    }
}
