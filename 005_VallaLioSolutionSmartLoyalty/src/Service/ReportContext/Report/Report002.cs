using System.Collections.Generic;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    class Report002 : Report<Report002Dimension, Report002Measure, Report002Compose>
    {
        public override ICollection<Report002Compose> Compose()
        {
            // Sums every redemption count by the franchise group of its branch office. The inner
            // join drops counts whose Id1 matches no branch office, so they never reach a group
            // total.
            var ExchangeByFranchiseGrp = from cbun in
                                             from nbc0 in this.Measures.CountExchanges
                                             join bo in this.Dimensions.BranchOffice on nbc0.Id1 equals bo.BranchOfficeId
                                             select new { FranchiseGroupId = bo.FranchiseGroupId, Value = nbc0.Value }
                                         group cbun by cbun.FranchiseGroupId into glj
                                         select new { FranchiseGroupId = glj.Key, CountExchanges = glj.Sum(r => r.Value) };

            // Totals per branch office straight from the measure, keyed by Id1 with no join. A
            // count whose Id1 matches no branch office is still summed here, but no output row
            // picks it up.
            var CountExchangeByBranchOffice = from nbc0 in Measures.CountExchanges
                                              group nbc0 by nbc0.Id1 into glj
                                              select new { BranchOfficeId = glj.Key, CountExchanges = glj.Sum(r => r.Value) };

            // Inner group join followed by a flat from: an exchange option with no counts yields
            // no rows, and one with several counts yields one row per count.
            var CountByExchangeOption = from ex in this.Dimensions.Exchange
                                        join ce in this.Measures.CountExchanges on ex.ExchangeOptionId equals ce.Id2 into fd1
                                        from fd2 in fd1
                                        select new { BranchOfficeId = fd2.Id1, ex.ExchangeOptionId, ex.ExchangeOptionName, CountExchanges = fd2.Value };

            // Starts from every branch office, so each office appears at least once. One with no
            // option counts gets a single row with option id 0, an empty name and a count of 0.
            var resultQuery = from cbun in
                                  (from cbun in
                                       (from bo in this.Dimensions.BranchOffice
                                        join q0 in CountByExchangeOption on bo.BranchOfficeId equals q0.BranchOfficeId into fd
                                        from fd1 in fd.DefaultIfEmpty()
                                        select new
                                        {
                                            bo.BranchOfficeId,
                                            bo.BranchOfficeName,
                                            bo.FranchiseGroupId,
                                            bo.FranchiseGroupName,
                                            bo.FranchiseGroupCode,
                                            bo.BranchOfficeCode,
                                            bo.LocationId,
                                            bo.LocationName,
                                            bo.RegionId,
                                            bo.RegionName,
                                            bo.StateId,
                                            bo.StateName,
                                            ExchangeOptionId = fd1 == null ? 0 : fd1.ExchangeOptionId,
                                            ExchangeOptionName = fd1 == null ? string.Empty : fd1.ExchangeOptionName,
                                            CountExchanges = fd1 == null ? 0 : fd1.CountExchanges
                                        })
                                   join q1 in ExchangeByFranchiseGrp on cbun.FranchiseGroupId equals q1.FranchiseGroupId into fd
                                   from fd1 in fd.DefaultIfEmpty()
                                   select new
                                   {
                                       cbun.BranchOfficeId,
                                       cbun.BranchOfficeName,
                                       cbun.FranchiseGroupId,
                                       cbun.FranchiseGroupName,
                                       cbun.FranchiseGroupCode,
                                       cbun.BranchOfficeCode,
                                       cbun.RegionId,
                                       cbun.RegionName,
                                       cbun.StateId,
                                       cbun.StateName,
                                       cbun.LocationId,
                                       cbun.LocationName,
                                       cbun.ExchangeOptionId,
                                       cbun.ExchangeOptionName,
                                       cbun.CountExchanges,
                                       FranchiseCountExchanges = fd1 == null ? 0 : fd1.CountExchanges
                                   })
                              join q2 in CountExchangeByBranchOffice on cbun.BranchOfficeId equals q2.BranchOfficeId into fd
                              from fd1 in fd.DefaultIfEmpty()
                              select new Report002Compose
                              {
                                  BranchOfficeId = cbun.BranchOfficeId,
                                  BranchOfficeName = cbun.BranchOfficeName,
                                  FranchiseGroupId = cbun.FranchiseGroupId,
                                  FranchiseGroupName = cbun.FranchiseGroupName,
                                  FranchiseGroupCode = cbun.FranchiseGroupCode,
                                  BranchOfficeCode = cbun.BranchOfficeCode,
                                  RegionId = cbun.RegionId,
                                  RegionName = cbun.RegionName,
                                  StateId = cbun.StateId,
                                  StateName = cbun.StateName,
                                  LocationId = cbun.LocationId,
                                  LocationName = cbun.LocationName,
                                  ExchangeOptionId = cbun.ExchangeOptionId,
                                  ExchangeOptionName = cbun.ExchangeOptionName,
                                  CountExchanges = cbun.CountExchanges,
                                  FranchiseGroupCountExchanges = cbun.FranchiseCountExchanges,
                                  BranchOfficeCountExchanges = fd1 == null ? 0 : fd1.CountExchanges
                              };
            // ToList runs the deferred query once, so later changes to Dimensions or Measures
            // don't alter the returned rows.
            return resultQuery.ToList();
        }
    }
}
