using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    /// <summary>
    /// Declares only its dimension, measure and compose types and adds no members, so any composing
    /// comes from the base report.
    /// </summary>
    partial class Report024 : Report<Report024Dimension, Report024Measure, Report024Compose>
    {
    }
}
