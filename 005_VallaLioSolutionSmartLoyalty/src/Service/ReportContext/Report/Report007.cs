/*
 * Builds at least one report row for each week in the dimensions, joining the customer-count
 * measure whose Id1 equals the week's Id, and returns the rows as a list.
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
    class Report007 : Report<Report007Dimension, Report007Measure, Report007Compose>
    {
        public override ICollection<Report007Compose> Compose()
        {
            return (from w in Dimensions.Week
                    join cc in Measures.CountCustomer on w.Id equals cc.Id1 into join1
                    from j1 in join1.DefaultIfEmpty()
                    select new Report007Compose
                    {
                        WeekId = w.Id,
                        SinceDate = w.SinceDate,
                        ToDate = w.ToDate,
                        AverageCustomer = j1 == null ? 0 : j1.Value
                    }
            ).ToList();
        }
    }
}
