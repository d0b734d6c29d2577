/*
 * Builds the report's rows by pairing each franchise group in the dimensions with its
 * average-customer measure, matching the group's FranchiseGroupId to the measure's Id1, and
 * returns them as a list.
 */
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    [Serializable]
    class Report006 : Report<Report006Dimension, Report006Measure, Report006Compose>
    {
        public override ICollection<Report006Compose> Compose()
        {
            return (from fg in Dimensions.FranchiseGroup
                    join cc in Measures.AverageCustomer on fg.FranchiseGroupId equals cc.Id1 into join1
                    from j1 in join1.DefaultIfEmpty()
                    select new Report006Compose
                    {
                        FranchiseGroupId = fg.FranchiseGroupId,
                        FranchiseGroupCode = fg.FranchiseGroupCode,
                        FranchiseGroupName = fg.FranchiseGroupName,
                        AverageCustomer = j1 == null ? 0 : j1.Value
                    }
            ).ToList();
        }
    }
}
