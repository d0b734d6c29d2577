/*
 * Adds to the partial Report024 class, a report typed by its own dimension, measure and compose
 * classes, a fixed time zone name.
 */
using VallaLio.Seed.Main.Core.Server.Utility;
using VallaLio.Seed.NLayer.Core.Shared;
using VallaLio.Seed.NLayer.Core.Shared.Context;
using VallaLio.Seed.NLayer.Core.Shared.Report.Chart;
using VallaLio.Seed.NLayer.Core.Shared.Schema;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    internal partial class Report024 : Report<Report024Dimension, Report024Measure, Report024Compose>
    {
        /// <summary>
        /// Windows-style time zone id rather than an IANA name, so a lookup by this string relies
        /// on the host resolving Windows ids.
        /// </summary>
        private const string ArgentinaTimeZoneId = "Argentina Standard Time";
    }
}
