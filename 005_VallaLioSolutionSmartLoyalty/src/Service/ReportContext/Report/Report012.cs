/*
 * Counts loyalty exchange records by joining them to branch office and exchange option dimensions
 * and grouping them into report rows. Compose gives one detail row per branch office, exchange
 * option and calendar day. ComposeResume gives one row per location and option, carrying location,
 * state and region totals beside it. Both methods read the same Measures.ExchangeDate and
 * Dimensions collections, and each aggregate is materialized with ToList before it is returned or
 * combined.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    /// <summary>
    /// Measures and Dimensions used below are not declared here and come from the generic Report
    /// base this class binds to its own dimension, measure and compose types.
    /// </summary>
    class Report012 : Report<Report012Dimension, Report012Measure, Report012Compose>
    {
        private const string ArgentinaTimeZoneId = "Argentina Standard Time";

        public override ICollection<Report012Compose> Compose()
        {
            // The lookup result is not kept; if the system has no zone with this ID the call
            // throws, so the report fails before any aggregation runs.
            TimeZoneInfo.FindSystemTimeZoneById(ArgentinaTimeZoneId);
            // Both joins are inner joins, so a record whose Id1 matches no branch office or whose
            // Id2 matches no option is dropped, and a key listed twice in a dimension duplicates
            // the record and raises its count. The key uses Value.Date, so exchanges at 09:00 and
            // 17:30 on one day at the same branch and option become one row counting 2.
            return Measures.ExchangeDate
               .Join(Dimensions.BranchOffice, exd => exd.Id1, bo => bo.BranchOfficeId, (exd, bo) => new { exd, bo })
               .Join(Dimensions.Exchange, a => a.exd.Id2, exch => exch.ExchangeOptionId, (a, exch) => new { a, exch })
               .GroupBy(ly => new
               {
                   ly.a.bo.RegionId,
                   ly.a.bo.RegionName,
                   ly.a.bo.StateId,
                   ly.a.bo.StateName,
                   ly.a.bo.LocationId,
                   ly.a.bo.LocationName,
                   ly.a.bo.BranchOfficeId,
                   ly.a.bo.BranchOfficeCode,
                   ly.a.bo.BranchOfficeName,
                   ly.a.bo.FranchiseGroupId,
                   ly.a.bo.FranchiseGroupCode,
                   ly.a.bo.FranchiseGroupName,
                   ly.exch.ExchangeOptionId,
                   ly.exch.ExchangeOptionName,
                   Date = ly.a.exd.Value.Date
               }, ly => ly.a.exd)
               .Select(
                    ex => new Report012Compose
                    {
                        RegionName = ex.Key.RegionName,
                        ParentLocationName = ex.Key.StateName,
                        LocationName = ex.Key.LocationName,
                        BranchOfficeCode = ex.Key.BranchOfficeCode,
                        BranchOfficeName = ex.Key.BranchOfficeName,
                        FranchiseGroupCode = ex.Key.FranchiseGroupCode,
                        FranchiseGroupName = ex.Key.FranchiseGroupName,
                        ExchangeOptionId = ex.Key.ExchangeOptionId,
                        ExchangeOptionName = ex.Key.ExchangeOptionName,
                        ExchangeDate = ex.Key.Date,
                        ExchangeCountDateByFranchieseGroup = ex.Count()
                    }).ToList();
        }

        /// <summary>
        /// Builds four independent counts from the exchange records, then merges them so each
        /// option row also carries its location, state and region totals.
        /// </summary>
        public ICollection<Report012Compose> ComposeResume()
        {
            TimeZoneInfo.FindSystemTimeZoneById(ArgentinaTimeZoneId);

            // Region totals join only BranchOffice, so a record counts here even if its Id2
            // matches no exchange option.
            var regionList = Measures.ExchangeDate
               .Join(Dimensions.BranchOffice, exd => exd.Id1, bo => bo.BranchOfficeId, (exd, bo) => new { exd, bo })
               .GroupBy(ex => new
               {
                   ex.bo.RegionId,
                   ex.bo.RegionName
               }, ex => ex.exd
                )
               .Select(p => new
               {
                   p.Key.RegionId,
                   p.Key.RegionName,
                   CountExchangeRegion = p.Count()
               }).ToList();

            // Grouped by region and state, so a state ID that appears under two regions stays two
            // separate totals.
            var stateList = Measures.ExchangeDate
               .Join(Dimensions.BranchOffice, prd => prd.Id1, bo => bo.BranchOfficeId, (prd, bo) => new { prd, bo })
               .GroupBy(a => new
               {
                   a.bo.RegionId,
                   a.bo.RegionName,
                   a.bo.StateId,
                   a.bo.StateName
               }, a => a.prd
                )
               .Select(p => new
               {
                   p.Key.RegionId,
                   p.Key.RegionName,
                   p.Key.StateId,
                   p.Key.StateName,
                   CountExchangeState = p.Count()
               }).ToList();

            var locationList = Measures.ExchangeDate
               .Join(Dimensions.BranchOffice, prd => prd.Id1, bo => bo.BranchOfficeId, (prd, bo) => new { prd, bo })
               .GroupBy(a => new
               {
                   a.bo.RegionId,
                   a.bo.RegionName,
                   a.bo.StateId,
                   a.bo.StateName,
                   a.bo.LocationId,
                   a.bo.LocationName
               }, a => a.prd
                )
               .Select(p => new
               {
                   p.Key.RegionId,
                   p.Key.RegionName,
                   p.Key.StateId,
                   p.Key.StateName,
                   p.Key.LocationId,
                   p.Key.LocationName,
                   CountExchangeLocation = p.Count()
               }).ToList();

            // Groups by location and option, not by branch office, so two branches in one location
            // merge into one count; the extra join on Exchange drops records with an unknown Id2,
            // which the totals above still include.
            var exchangeList = Measures.ExchangeDate
                .Join(Dimensions.Exchange, prd => prd.Id2, pr => pr.ExchangeOptionId, (prd, pr) => new { prd, pr })
                .Join(Dimensions.BranchOffice, a => a.prd.Id1, bo => bo.BranchOfficeId, (a, bo) => new { a, bo })
            .GroupBy(a => new
               {
                   a.bo.RegionId,
                   a.bo.StateId,
                   a.bo.LocationId,
                   a.a.pr.ExchangeOptionId,
                   a.a.pr.ExchangeOptionName
               }, a => a.a.prd

                )
                .Select(p => new
                {
                    p.Key.RegionId,
                    p.Key.StateId,
                    p.Key.LocationId,
                    p.Key.ExchangeOptionId,
                    p.Key.ExchangeOptionName,
                    CountExchanges = p.Count()
                }).ToList();

            // Every row of exchangeList comes from records that also fed the three totals, so each
            // left join finds a match. Example: region R has 6 exchanges, state S1 has 5 in
            // location L1 (3 of option A, 2 of option B) and S2 has 1. The A row at L1 gets count
            // 3, location total 5, state total 5, region total 6.
            var compose = (from prd in exchangeList
                           join rt in regionList on prd.RegionId equals rt.RegionId
                           into join1
                           from j1 in join1.DefaultIfEmpty()
                           join st in stateList
                               on new { prd.RegionId, prd.StateId } equals new
                               {
                                   // Matching on region and state together keeps equal state IDs
                                   // from different regions apart; the anonymous types compare by
                                   // value because their property names and types line up.
                                   st.RegionId,
                                   st.StateId
                               } into join2
                           from j2 in join2.DefaultIfEmpty()
                           join lt in locationList on new
                           {
                               prd.RegionId,
                               prd.StateId,
                               prd.LocationId
                           }
                               equals new
                               {
                                   lt.RegionId,
                                   lt.StateId,
                                   lt.LocationId
                               }
                           into join3
                           from j3 in join3.DefaultIfEmpty()

                           select new Report012Compose
                           {
                               // ExchangeOptionCount and CountItemId both receive the same
                               // per-location option count.
                               ExchangeOptionId = prd.ExchangeOptionId,
                               ExchangeOptionName = prd.ExchangeOptionName,
                               ExchangeOptionCount = prd.CountExchanges,
                               RegionId = j1.RegionId,
                               RegionName = j1.RegionName,
                               ParentLocationId = j2.StateId,
                               ParentLocationName = j2.StateName,
                               LocationId = j3.LocationId,
                               LocationName = j3.LocationName,
                               LocationCountTotal = j3.CountExchangeLocation,
                               ParentLocationCountTotal = j2.CountExchangeState,
                               RegionCountTotal = j1.CountExchangeRegion,
                               CountItemId = prd.CountExchanges
                           }).ToList();
            return compose;
        }
    }
}
