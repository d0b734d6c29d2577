/*
 * Builds one flat report row per branch office and exchange option by joining the branch-office
 * and exchange-option dimensions with the exchange counts in the measures. Three helper queries
 * total the counts per franchise group and per branch office and pair each count with its option.
 * The final query left-joins these onto every branch office, so offices without counts still
 * appear. Every query is deferred and runs only when Compose materializes the list.
 */
using System.Collections.Generic;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    /// <summary>
    /// Only Compose is overridden; InputData and ResultData from the base class are not read here.
    /// </summary>
    class Report002 : Report<Report002Dimension, Report002Measure, Report002Compose>
    {
        /// <summary>
        /// Each count entry carries Id1 as the branch office and Id2 as the exchange option, as the
        /// join keys below show.
        /// </summary>
        public override ICollection<Report002Compose> Compose()
        {
            // Inner join: counts whose Id1 matches no branch office are dropped, and an office
            // listed twice would add its counts twice. Example: offices 1 and 2 in group 7 with
            // counts 3 and 2 give group 7 a total of 5.
            var ExchangeByFranchiseGrp = from exchangeRow in
                                             from exchangeCount in this.Measures.CountExchanges
                                             join bo in this.Dimensions.BranchOffice on exchangeCount.Id1 equals bo.BranchOfficeId
                                             select new { FranchiseGroupId = bo.FranchiseGroupId, Value = exchangeCount.Value }
                                         group exchangeRow by exchangeRow.FranchiseGroupId into grouped
                                         select new { FranchiseGroupId = grouped.Key, CountExchanges = grouped.Sum(r => r.Value) };

            // Sums every count by Id1 without checking offices or options, so an office total can
            // exceed the sum of its per-option rows when some Id2 matches no option.
            var CountExchangeByBranchOffice = from exchangeCount in Measures.CountExchanges
                                              group exchangeCount by exchangeCount.Id1 into grouped
                                              select new { BranchOfficeId = grouped.Key, CountExchanges = grouped.Sum(r => r.Value) };

            // The group join followed by from without DefaultIfEmpty acts as an inner join:
            // options with no counts yield nothing, and each count entry stays its own unsummed
            // row.
            var CountByExchangeOption = from exchangeOption in this.Dimensions.Exchange
                                        join ce in this.Measures.CountExchanges on exchangeOption.ExchangeOptionId equals ce.Id2 into fd1
                                        from fd2 in fd1
                                        select new { BranchOfficeId = fd2.Id1, exchangeOption.ExchangeOptionId, exchangeOption.ExchangeOptionName, CountExchanges = fd2.Value };

            // Three nested left joins: offices with per-option counts, then franchise totals, then
            // office totals. The first may yield several rows per office, one per matching count;
            // the later two join on keys made unique by grouping, so they add columns, not rows.
            var resultQuery = from exchangeRow in
                                  (from exchangeRow in
                                       (from bo in this.Dimensions.BranchOffice
                                        join q0 in CountByExchangeOption on bo.BranchOfficeId equals q0.BranchOfficeId into fd
                                        from fd1 in fd.DefaultIfEmpty()
                                        select new
                                        {
                                            // An office with no option counts gets one row with
                                            // option id 0, an empty name and a count of 0; fd1 is
                                            // null there because the anonymous row type is a
                                            // reference type.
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
                                   join q1 in ExchangeByFranchiseGrp on exchangeRow.FranchiseGroupId equals q1.FranchiseGroupId into fd
                                   from fd1 in fd.DefaultIfEmpty()
                                   select new
                                   {
                                       // A group with no matched counts gets a franchise total of
                                       // 0 here.
                                       exchangeRow.BranchOfficeId,
                                       exchangeRow.BranchOfficeName,
                                       exchangeRow.FranchiseGroupId,
                                       exchangeRow.FranchiseGroupName,
                                       exchangeRow.FranchiseGroupCode,
                                       exchangeRow.BranchOfficeCode,
                                       exchangeRow.RegionId,
                                       exchangeRow.RegionName,
                                       exchangeRow.StateId,
                                       exchangeRow.StateName,
                                       exchangeRow.LocationId,
                                       exchangeRow.LocationName,
                                       exchangeRow.ExchangeOptionId,
                                       exchangeRow.ExchangeOptionName,
                                       exchangeRow.CountExchanges,
                                       FranchiseCountExchanges = fd1 == null ? 0 : fd1.CountExchanges
                                   })
                              join q2 in CountExchangeByBranchOffice on exchangeRow.BranchOfficeId equals q2.BranchOfficeId into fd
                              from fd1 in fd.DefaultIfEmpty()
                              select new Report002Compose
                              {
                                  // The office and franchise totals repeat on every option row of
                                  // the same office, so summing them across rows overcounts.
                                  BranchOfficeId = exchangeRow.BranchOfficeId,
                                  BranchOfficeName = exchangeRow.BranchOfficeName,
                                  FranchiseGroupId = exchangeRow.FranchiseGroupId,
                                  FranchiseGroupName = exchangeRow.FranchiseGroupName,
                                  FranchiseGroupCode = exchangeRow.FranchiseGroupCode,
                                  BranchOfficeCode = exchangeRow.BranchOfficeCode,
                                  RegionId = exchangeRow.RegionId,
                                  RegionName = exchangeRow.RegionName,
                                  StateId = exchangeRow.StateId,
                                  StateName = exchangeRow.StateName,
                                  LocationId = exchangeRow.LocationId,
                                  LocationName = exchangeRow.LocationName,
                                  ExchangeOptionId = exchangeRow.ExchangeOptionId,
                                  ExchangeOptionName = exchangeRow.ExchangeOptionName,
                                  CountExchanges = exchangeRow.CountExchanges,
                                  FranchiseGroupCountExchanges = exchangeRow.FranchiseCountExchanges,
                                  BranchOfficeCountExchanges = fd1 == null ? 0 : fd1.CountExchanges
                              };
            // ToList runs the whole deferred chain once, reading Dimensions and Measures at this
            // moment.
            return resultQuery.ToList();
        }
    }
}
