/*
 * Builds one output row per franchise group in the dimension list and attaches that group's
 * average-customer measure by matching the group id against the measure's Id1. Groups with no
 * measure entry still appear, with zero.
 */
using VallaLio.Seed.Blur;
using VallaLio.Seed.NLayer;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using System;
using System.Linq;
using System.Collections.Generic;

#pragma warning disable RCS1036 // Remove redundant empty line.
namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    [Serializable]
    internal class Report008 : Report<Report008Dimension, Report008Measure, Report008Compose>
    {
        public override ICollection<Report008Compose> Compose()
        {
            // The group join followed by DefaultIfEmpty forms a left outer join, so an unmatched
            // group gets j1 null. Several measure entries with the same Id1 would repeat the group
            // once per match.
            var query = from dt in Dimensions.FranchiseGroup
                        join cc in Measures.AverageCustomer on dt.FranchiseGroupId equals cc.Id1 into join1
                        from j1 in join1.DefaultIfEmpty()
                        select new Report008Compose
                        {
                            // When j1 is null the average becomes 0, so a missing measure reads
                            // the same as a real zero.
                            FranchiseGroupId = dt.FranchiseGroupId,
                            FranchiseGroupCode = dt.FranchiseGroupCode,
                            FranchiseGroupName = dt.FranchiseGroupName,
                            AverageCustomer = j1 == null ? 0 : j1.Value
                        };

            // ToList runs the deferred query at this point and returns a materialized list.
            return query.ToList();
        }
    }
}
#pragma warning restore RCS1036 // Remove redundant empty line.
