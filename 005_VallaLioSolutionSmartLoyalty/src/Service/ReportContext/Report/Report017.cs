/*
 * Builds the rows of a points-in-grams report, split into points with and without promotion, from
 * branch office, franchise group and region dimensions and two measure lists. Measure rows are
 * matched with Id1 as the region id, Id2 as the franchise group id and Id3 as the branch office
 * id. Compose gives one flat row per branch office that has points. ComposeResume totals each
 * measure at region, franchise group and branch office level, left-joins those totals onto the
 * dimensions, and flattens them into rows that pair each region with its branch offices, each row
 * carrying all three levels of totals.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
    using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
    using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// The base class's generic arguments fix the types of Dimensions, Measures and the returned
    /// rows. No fields are declared here, so each call rebuilds its whole result from those two
    /// properties.
    /// </summary>
    internal class Report017 : Report<Report017Dimension, Report017Measure, Report017Compose>
    {
        /// <summary>
        /// Measure rows reach a branch office only through Id3, so their Id1 and Id2 play no part
        /// here. Example: branch B with no-promotion values 4 and 6 and no promotion rows gives one
        /// row with 10 and 0, because Sum over an empty group is 0. Region, state and location
        /// names are copied as they are, with no placeholder for null, unlike ComposeResume.
        /// </summary>
        public override ICollection<Report017Compose> Compose()
        {
            // Dimensiones
            var branchOffice = Dimensions.BranchOffice;

            // Medidas
            var pointsNoPromotionGrams = Measures.PointsNoPromotionGrams;
            // Each branch office element yields at most one row, since a group join collects every
            // matching measure row instead of pairing them. A branch listed twice in the dimension
            // gives two identical rows.
            var pointsPromotionGrams = Measures.PointsPromotionGrams;

            // Both joins are group joins. A branch office with no row in either measure is
            // dropped. If a measure has several rows for one branch, their values are summed into
            // one output row for that branch.
            return branchOffice.GroupJoin(pointsNoPromotionGrams, bo => bo.BranchOfficeId, pnp => pnp.Id3, (bo, pnp) => new { bo, pnp })
                .GroupJoin(pointsPromotionGrams, a => a.bo.BranchOfficeId, pp => pp.Id3, (a, pp) => new { a.bo, a.pnp, pp })
                .Where(a => a.pnp.Any() || a.pp.Any())
                .Select(a => new Report017Compose
                    {
                        RegionName = a.bo.RegionName,
                        StateName = a.bo.StateName,
                        LocationName = a.bo.LocationName,
                        FranchiseGroupCode = a.bo.FranchiseGroupCode,
                        FranchiseGroupName = a.bo.FranchiseGroupName,
                        BranchOfficeCode = a.bo.BranchOfficeCode,
                        BranchOfficeName = a.bo.BranchOfficeName,
                        PointsNoPromotionGramsBranchOffice = a.pnp.Sum(p => p.Value),
                        PointsPromotionGramsBranchOffice = a.pp.Sum(p => p.Value)
                    }).ToList();
        }

        /// <summary>
        /// Each level is summed on its own from the raw measures. A region total therefore also
        /// counts rows whose franchise group or branch id matches no dimension row. The lambdas use
        /// the ?. operator, so these are in-memory LINQ queries. Rows follow the order of
        /// Dimensions.Region, with each region's branches in dimension order. Every row repeats its
        /// region's totals and its franchise group's totals. Adding those columns across rows
        /// counts them more than once.
        /// </summary>
        public ICollection<Report017Compose> ComposeResume()
        {
            // Dimensiones
            var regionResume = Dimensions.Region
                .Distinct()
                .Select(r => new
                {
                    r.RegionId,
                    r.RegionCode,
                    r.RegionName
                });

            // Distinct compares with the element type's own equality. Any duplicates that survive
            // multiply the franchise rows joined by RegionId and FranchiseGroupId below.
            var franchiseGroupResume = Dimensions.FranchiseGroup
                .Distinct()
                .Select(f => new
                {
                    f.FranchiseGroupId,
                    f.FranchiseGroupCode,
                    f.FranchiseGroupName,
                    f.RegionId
                });

            // RegionId and FranchiseGroupId are kept so branch rows can later be joined to region
            // rows and franchise group totals. A branch's own totals are looked up by the pair
            // (RegionId, BranchOfficeId), so measure rows filed under another region id are not
            // counted for it.
            var branchOfficeResume = Dimensions.BranchOffice
                .Distinct()
                .Select(b => new
                {
                    b.BranchOfficeId,
                    b.BranchOfficeCode,
                    b.BranchOfficeName,
                    b.FranchiseGroupId,
                    b.RegionId,
                    b.StateName
                });

            // Medidas
            var pointsNoPromotionGroupRegionResume = Measures.PointsNoPromotionGrams
                .GroupBy(p => p.Id1)
                .Select(g => new
                {
                    RegionId = g.Key,
                    PointsNoPromotionGramsRegion = g.Sum(p => p.Value),
                });
            // GroupBy gives one total per Id1, so in the region query below each region matches at
            // most one no-promotion total and one promotion total. Each region therefore stays a
            // single row, with 0 where a measure has no rows for it. A region with no points at
            // all is still kept. Totals whose Id1 is not in Dimensions.Region are dropped.
            var pointsPromotionGroupRegionResume = Measures.PointsPromotionGrams
                .GroupBy(p => p.Id1)
                .Select(g => new
                {
                    RegionId = g.Key,
                    PointsPromotionGramsRegion = g.Sum(p => p.Value),
                });
            // Grouping by the pair (Id1, Id2) keeps a franchise group's points apart for each
            // region id. The final join also looks these totals up by region and franchise group
            // together.
            var pointsNoPromotionGroupFranchiseGroupResume = Measures.PointsNoPromotionGrams
                .GroupBy(p => new { p.Id1, p.Id2 })
                .Select(g => new
                {
                    RegionId = g.Key.Id1,
                    FranchiseGroupId = g.Key.Id2,
                    PointsNoPromotionGramsFranchiseGroup = g.Sum(p => p.Value),
                });
            // The franchise query below starts with every no-promotion total. It then adds each
            // promotion key that has none, giving it a no-promotion value of 0 from Sum over its
            // empty join. Example: no-promotion (R1,F1)=10 plus promotion (R1,F1)=5 and (R1,F2)=3
            // give rows (R1,F1,10,5) and (R1,F2,0,3). Both sides of Concat must keep the same
            // member names, order and types. Code and name come from franchiseGroupResume and stay
            // null when no dimension row matches.
            var pointsPromotionGroupFranchiseGroupResume = Measures.PointsPromotionGrams
                .GroupBy(p => new { p.Id1, p.Id2 })
                .Select(g => new
                {
                    RegionId = g.Key.Id1,
                    FranchiseGroupId = g.Key.Id2,
                    PointsPromotionGramsFranchiseGroup = g.Sum(p => p.Value),
                });
            // Grouping by (Id1, Id3) matches the key of the branch join below. Every branch office
            // stays in the branch query, with 0 for a measure that has no rows for it. Compose, by
            // contrast, drops branches without points.
            var pointsNoPromotionGroupBranchOfficeResume = Measures.PointsNoPromotionGrams
                .GroupBy(p => new { p.Id1, p.Id3 })
                .Select(g => new
                {
                    RegionId = g.Key.Id1,
                    BranchOfficeId = g.Key.Id3,
                    PointsNoPromotionGramsBranchOffice = g.Sum(p => p.Value),
                });
            // In the final join every output row starts from a region. A branch whose RegionId is
            // not in the Region dimension, or a franchise total whose region has no branch using
            // that franchise group, never appears. A branch whose franchise group has no totals
            // gets a null franchise code and name and 0 franchise points. Region and franchise
            // keys are unique after grouping, so each branch row gives one output row unless the
            // franchise dimension repeats a key.
            var pointsPromotionGroupBranchOfficeResume = Measures.PointsPromotionGrams
                .GroupBy(p => new { p.Id1, p.Id3 })
                .Select(g => new
                {
                    RegionId = g.Key.Id1,
                    BranchOfficeId = g.Key.Id3,
                    PointsPromotionGramsBranchOffice = g.Sum(p => p.Value),
                });

            // Totales por región
            var regionQuery = regionResume
                .GroupJoin(
                    pointsNoPromotionGroupRegionResume,
                    r => r.RegionId,
                    pnr => pnr.RegionId,
                    (r, join1) => new { r, join1 }
                )
                .SelectMany(
                    a => a.join1.DefaultIfEmpty(),
                    (a, j1) => new { a.r, j1 }
                )
                .GroupJoin(
                    pointsPromotionGroupRegionResume,
                    a => a.r.RegionId,
                    ppr => ppr.RegionId,
                    (a, join2) => new { a.r, a.j1, join2 }
                )
                .SelectMany(
                    a => a.join2.DefaultIfEmpty(),
                    (a, j2) => new
                    {
                        a.r.RegionId,
                        a.r.RegionCode,
                        a.r.RegionName,
                        PointsNoPromotionGramsRegion = a.j1?.PointsNoPromotionGramsRegion ?? 0,
                        PointsPromotionGramsRegion = j2?.PointsPromotionGramsRegion ?? 0
                    });

            // Totales por grupo franquiciado
            var franchiseGroupQuery = pointsNoPromotionGroupFranchiseGroupResume
                .Concat(pointsPromotionGroupFranchiseGroupResume
                    .GroupJoin(
                        pointsNoPromotionGroupFranchiseGroupResume,
                        pp => new { pp.RegionId, pp.FranchiseGroupId },
                        pnp => new { pnp.RegionId, pnp.FranchiseGroupId },
                        (pp, join0) => new { pp, join0 })
                    .Where(a => !a.join0.Any())
                    .Select(a => new
                    {
                        a.pp.RegionId,
                        a.pp.FranchiseGroupId,
                        PointsNoPromotionGramsFranchiseGroup = a.join0.Sum(p => p.PointsNoPromotionGramsFranchiseGroup)
                    }))
                .GroupJoin(
                    pointsPromotionGroupFranchiseGroupResume,
                    pnp => new { pnp.RegionId, pnp.FranchiseGroupId },
                    pp => new { pp.RegionId, pp.FranchiseGroupId },
                    (pnp, join1) => new { pnp, join1 }
                )
                .SelectMany(
                    a => a.join1.DefaultIfEmpty(),
                    (a, j1) => new { a.pnp, j1 }
                )
                .GroupJoin(
                    franchiseGroupResume,
                    a => new { a.pnp.RegionId, a.pnp.FranchiseGroupId },
                    f => new { f.RegionId, f.FranchiseGroupId },
                    (a, join2) => new { a.pnp, a.j1, join2 }
                )
                .SelectMany(
                    a => a.join2.DefaultIfEmpty(),
                    (a, j2) => new
                    {
                        a.pnp.RegionId,
                        a.pnp.FranchiseGroupId,
                        a.pnp.PointsNoPromotionGramsFranchiseGroup,
                        PointsPromotionGramsFranchiseGroup = a.j1?.PointsPromotionGramsFranchiseGroup ?? 0,
                        FranchiseGroupCode = j2?.FranchiseGroupCode,
                        FranchiseGroupName = j2?.FranchiseGroupName
                    });

            // Totales por sucursal
            var branchOfficeQuery = branchOfficeResume
                .GroupJoin(
                    pointsNoPromotionGroupBranchOfficeResume,
                    b => new { b.RegionId, b.BranchOfficeId },
                    pnb => new { pnb.RegionId, pnb.BranchOfficeId },
                    (b, join1) => new { b, join1 }
                )
                .SelectMany(
                    a => a.join1.DefaultIfEmpty(),
                    (a, j1) => new { a.b, j1 }
                )
                .GroupJoin(
                    pointsPromotionGroupBranchOfficeResume,
                    a => new { a.b.RegionId, a.b.BranchOfficeId },
                    ppb => new { ppb.RegionId, ppb.BranchOfficeId },
                    (a, join2) => new { a.b, a.j1, join2 }
                )
                .SelectMany(
                    a => a.join2.DefaultIfEmpty(),
                    (a, j2) => new
                    {
                        a.b.RegionId,
                        a.b.FranchiseGroupId,
                        a.b.BranchOfficeId,
                        a.b.BranchOfficeCode,
                        a.b.BranchOfficeName,
                        a.b.StateName,
                        PointsNoPromotionGramsBranchOffice = a.j1?.PointsNoPromotionGramsBranchOffice ?? 0,
                        PointsPromotionGramsBranchOffice = j2?.PointsPromotionGramsBranchOffice ?? 0
                    });

            // Proyección final
            var report017 = regionQuery
                .GroupJoin(
                    branchOfficeQuery,
                    r => r.RegionId,
                    b => b.RegionId,
                    (r, join1) => new { r, join1 }
                )
                .SelectMany(
                    a => a.join1.DefaultIfEmpty(),
                    (a, j1) => new { a.r, j1 }
                )
                .GroupJoin(
                    franchiseGroupQuery,
                    a => new { a.r.RegionId, FranchiseGroupId = a.j1?.FranchiseGroupId ?? Guid.Empty },
                    f => new { f.RegionId, f.FranchiseGroupId },
                    (a, join2) => new { a.r, a.j1, join2 }
                )
                .SelectMany(
                    a => a.join2.DefaultIfEmpty(),
                    (a, j2) => new Report017Compose
                    {
                        RegionId = a.r.RegionId,
                        FranchiseGroupId = a.j1?.FranchiseGroupId ?? Guid.Empty,
                        BranchOfficeId = a.j1?.BranchOfficeId ?? Guid.Empty,
                        RegionCode = a.r.RegionCode,
                        FranchiseGroupCode = j2?.FranchiseGroupCode,
                        BranchOfficeCode = a.j1?.BranchOfficeCode,
                        RegionName = a.r.RegionName != null ? a.r.RegionName : "Sin región",
                        StateName = a.j1?.StateName != null ? a.j1.StateName : "Sin provincia",
                        FranchiseGroupName = j2?.FranchiseGroupName,
                        BranchOfficeName = a.j1?.BranchOfficeName,
                        PointsNoPromotionGramsRegion = a.r.PointsNoPromotionGramsRegion,
                        PointsNoPromotionGramsFranchiseGroup = j2?.PointsNoPromotionGramsFranchiseGroup ?? 0,
                        PointsNoPromotionGramsBranchOffice = a.j1?.PointsNoPromotionGramsBranchOffice ?? 0,
                        PointsPromotionGramsRegion = a.r.PointsPromotionGramsRegion,
                        PointsPromotionGramsFranchiseGroup = j2?.PointsPromotionGramsFranchiseGroup ?? 0,
                        PointsPromotionGramsBranchOffice = a.j1?.PointsPromotionGramsBranchOffice ?? 0
                    })
                .ToList();

            // The query is run once here. In the final projection, a region with no branch offices
            // still yields one row: its ids are Guid.Empty, its branch points are 0 and its
            // province is "Sin provincia". The franchise lookup for that row uses Guid.Empty as
            // the key. The franchise totals cover every franchise group with points in either
            // measure. Any missing total becomes
            // 0, and a null region name becomes "Sin región".
            return report017;
        }
    }
}
