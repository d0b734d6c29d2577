/*
 * Builds a flat report that pairs each branch office's points from sales, exchanges and
 * subscriptions with the totals of its franchise group. Compose first links each measure row to
 * its branch office's franchise group and sums those rows per group. It then left-joins every
 * branch office to its own measure values and to its group's sums. Measure rows are matched to
 * branch offices by Id1 against BranchOfficeId, and any missing match becomes 0.
 */
using VallaLio.Solution.SmartLoyalty.Service.ReportContext;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report;

using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    /// <summary>
    /// Specialises the generic report with its own dimension, measure and composed row types;
    /// Compose reads the inherited Dimensions and Measures.
    /// </summary>
    internal class Report003 : Report<Report003Dimension, Report003Measure, Report003Compose>
    {
        public override ICollection<Report003Compose> Compose(){
            // Inner join: a measure row whose Id1 matches no branch office is dropped here, so it
            // never counts toward a group sum; each kept row carries only the group id and the
            // value.
            var branchOfficePointsPerSales = Measures.PointsPerSale.Join(Dimensions.BranchOffice,
                ps=>ps.Id1, j1=>j1.BranchOfficeId, (ps, j1) => new { j1.FranchiseGroupId, ps.Value});
            var branchOfficePointsPerExchange = Measures.PointsPerExchange.Join(Dimensions.BranchOffice,
                 ps => ps.Id1, j1 => j1.BranchOfficeId, (ps, j1) => new { j1.FranchiseGroupId, ps.Value});
            var branchOfficeTotalPoints = Measures.TotalPointsSubscription.Join(Dimensions.BranchOffice, 
                pt => pt.Id1, j1 => j1.BranchOfficeId, (pt, j1) => new { j1.FranchiseGroupId, pt.Value});

            // Sums per franchise group. For example, branches A and B in group G with
            // PointsPerSale values 10 and 5 give G a TotalPerSale of 15, and both A's and B's
            // report rows later show that 15.
            var franchiseGroupPointsPerSales = branchOfficePointsPerSales.GroupBy(c => c.FranchiseGroupId)
                .Select(g => new { FranchiseGroupId = g.Key, TotalPerSale = g.Sum(r => r.Value)});

            var franchiseGroupPointsPerExchange = branchOfficePointsPerExchange.GroupBy(c => c.FranchiseGroupId)
                .Select(g => new { FranchiseGroupId = g.Key, TotalPerExchange = g.Sum(r => r.Value)});

            var franchiseGroupTotalPoints = branchOfficeTotalPoints.GroupBy(c => c.FranchiseGroupId)
                .Select(g => new { FranchiseGroupId = g.Key, TotalPerFranchise = g.Sum(r => r.Value)});

            // The inner query left-joins each branch office to the three measures in turn.
            // DefaultIfEmpty keeps a branch with no matching row, and the ternaries below turn
            // that absent row into 0, so a branch with sales but no exchanges shows exchange
            // points of 0. If a measure has several rows for one branch, the joins yield one
            // combination per matching row.
            var franchiseGroup = (from q0 in (from branchOffice in Dimensions.BranchOffice
                                  join ps in Measures.PointsPerSale on branchOffice.BranchOfficeId equals ps.Id1
                                  into join1
                                  from j1 in join1.DefaultIfEmpty()

                                  join pe in Measures.PointsPerExchange on branchOffice.BranchOfficeId equals pe.Id1
                                  into join2
                                  from j2 in join2.DefaultIfEmpty()

                                  join pt in Measures.TotalPointsSubscription on branchOffice.BranchOfficeId equals pt.Id1
                                  into join3
                                  from j3 in join3.DefaultIfEmpty()
                                  select new {
                                      branchOffice.FranchiseGroupId,
                                      branchOffice.BranchOfficeId,
                                      branchOffice.BranchOfficeName,
                                      branchOffice.BranchOfficeCode,
                                      branchOffice.FranchiseGroupName,
                                      branchOffice.FranchiseGroupCode,
                                      branchOffice.StateName,
                                      branchOffice.LocationName,
                                      branchOffice.RegionName,
                                      BranchOfficeTotalPointsPerExchange = j2 == null ? 0 : j2.Value, 
                                      BranchOfficeTotalPointsPerSales  = j1 == null ? 0 : j1.Value, 
                                      BranchOfficeTotalPoints = j3 == null ? 0 : j3.Value
                                  })
                                  join fts in franchiseGroupPointsPerSales on q0.FranchiseGroupId equals fts.FranchiseGroupId
                                  into join1
                                  from j1 in join1.DefaultIfEmpty()

                                  join fte in franchiseGroupPointsPerExchange on q0.FranchiseGroupId equals fte.FranchiseGroupId
                                  into join2
                                  from j2 in join2.DefaultIfEmpty()

                                  join ft in franchiseGroupTotalPoints on q0.FranchiseGroupId equals ft.FranchiseGroupId
                                  into join3
                                  from j3 in join3.DefaultIfEmpty()

                                  select new Report003Compose
                                  {
                                      // Branch-level values come from the inner query. The three
                                      // group totals come from the outer left joins on
                                      // FranchiseGroupId, where a group missing from a sum yields
                                      // null and is reported as 0.
                                      BranchOfficeId = q0.BranchOfficeId,
                                      FranchiseGroupId = q0.FranchiseGroupId,
                                      FranchiseGroupName = q0.FranchiseGroupName,
                                      FranchiseGroupCode = q0.FranchiseGroupCode,
                                      BranchOfficeName = q0.BranchOfficeName,
                                      BranchOfficeCode = q0.BranchOfficeCode,
                                      LocationName = q0.LocationName,
                                      StateName = q0.StateName,
                                      RegionName = q0.RegionName,
                                      BranchOfficeTotalPointsPerExchange = q0.BranchOfficeTotalPointsPerExchange,
                                      BranchOfficeTotalPointsPerSale = q0.BranchOfficeTotalPointsPerSales,
                                      BranchOfficeSubscriptionPoints = q0.BranchOfficeTotalPoints,

                                      FranchiseGroupTotalPointsPerSale = j1 == null ? 0 : j1.TotalPerSale,
                                      FranchiseGroupTotalPointsPerExchange = j2 == null ? 0 : j2.TotalPerExchange,
                                      FranchiseGroupSubscriptionPoints = j3 == null ? 0 : j3.TotalPerFranchise,
                                  }).ToList();

            // The grouped sums above are deferred queries that are only evaluated when ToList
            // enumerates the final query, so the caller receives a materialised list rather than a
            // lazy sequence.
            return franchiseGroup;
        }
    }
}
