/*
 * Produces one row per distinct region, pairing it with gram totals summed per region id from the
 * promotion and non-promotion measure lists. The totals are left-joined on region id, and a region
 * with no measure rows gets zero for that total.
 */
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
    /// <summary>
    /// Report para visualización del resumen de consumos de comidas con y sin promociones.
    /// </summary>
    [Serializable]
    internal class Report015 : Report<Report015Dimension, Report015Measure, Report015Compose>
    {
        public override ICollection<Report015Compose> Compose()
        {
            // Distinct compares whole region elements under their default equality before the
            // projection. It removes only elements that type treats as equal, not all elements
            // that share a RegionId.
            var dimensionRegion = Dimensions.Region.Distinct().Select(r => new { r.RegionId, r.RegionCode, r.RegionName });

            // Grouping by Id1 and summing gives one total per region. For example, values 200 and
            // 300 for one region give 500, so the later join matches each region at most once.
            var NoPromotionResumee = Measures.NoPromotionGrams.GroupBy(p => p.Id1).Select(g => new
            {
                RegionId = g.Key,
                NoPromotionGrams = g.Sum(p => p.Value)
            });

            var PromotionResumee = Measures.PromotionGrams.GroupBy(p => p.Id1).Select(g => new
            {
                RegionId = g.Key,
                PromotionGrams = g.Sum(p => p.Value)
            });

            // The two chained left joins give null for a region missing from either summary, and
            // that null becomes 0 in the row.
            var query = from r in dimensionRegion
                        join pn in NoPromotionResumee on r.RegionId equals pn.RegionId into join1
                        from j1 in join1.DefaultIfEmpty()
                        join pp in PromotionResumee on r.RegionId equals pp.RegionId into join2
                        from j2 in join2.DefaultIfEmpty()
                        select new Report015Compose
                        {
                            RegionId = r.RegionId,
                            RegionCode = r.RegionCode,
                            RegionName = r.RegionName,
                            NoPromotionGrams = j1 != null ? j1.NoPromotionGrams : 0,
                            PromotionGrams = j2 != null ? j2.PromotionGrams : 0,
                        };
            
            // Materializes the deferred query here.
            return query.ToList();
        }
    }
}
#pragma warning restore RCS1036 // Remove redundant empty line.
