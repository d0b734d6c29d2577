/*
 * Builds a weekly per-customer report from five customer measures. Each measure is first collapsed
 * by customer key and week id, then joined to the week dimension to pick up the week's dates. The
 * result is matched to a customer record whose code and serie, joined with a colon, equal the
 * customer key. Each source yields report rows that carry its own figure and zero in the other
 * four figure fields. Those rows are merged and regrouped by customer and week, so that summing
 * each field puts every figure into a single row. All queries are deferred, and the measures and
 * dimensions are read only when Compose reaches its final ToList call.
 */
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    /// <summary>
    /// Marked serializable, but the class declares no fields of its own, so any serialized state
    /// comes from the Report base it inherits.
    /// </summary>
    [Serializable]
    class Report016 : Report<Report016Dimension, Report016Measure, Report016Compose>
    {
        /// <summary>
        /// Returns a materialized list with one row per distinct combination of customer fields and
        /// week fields, so repeated calls re-run every query against the current Measures and
        /// Dimensions.
        /// </summary>
        public override ICollection<Report016Compose> Compose()
        {
            // Rows sharing (Id1, Id2) collapse into one, with Id1 as the customer key and Id2 as
            // the week. This source keeps the largest value, as do the kgs, points and promotions
            // sources, while the weekly sales source adds its duplicates together.
            var dailyFrequency =
                from dl in
                    (from g in Measures.CustomerMaxDailyFrequency.GroupBy(dl => new { dl.Id1, dl.Id2 })
                     select new
                     {
                         CId = g.Key.Id1,
                         WeekId = g.Key.Id2,
                         value = g.Max(r => r.Value)
                     })
                join w in Dimensions.Week on dl.WeekId equals w.Id into join1
                from j1 in join1.DefaultIfEmpty()
                select new
                {
                    dl.CId,
                    dl.value,
                    WId = j1.Id,
                    j1.SinceDate,
                    j1.ToDate,
                    j1.TotalDays
                };

            // The weekly sales source collapses its duplicate rows by summing them rather than
            // taking the maximum.
            var weeklySales =
                from wl in
                    (from tsw in Measures.CustomerTotalSalesByWeek.GroupBy(wl => new { wl.Id1, wl.Id2 })
                     select new
                     {
                         // Rows of 3 and 4 for the same customer and week give 7 here, where the
                         // max-based sources would give 4.
                         CId = tsw.Key.Id1,
                         WeekId = tsw.Key.Id2,
                         value = tsw.Sum(w => w.Value)
                     })
                join w in Dimensions.Week on wl.WeekId equals w.Id into join1
                from j1 in join1.DefaultIfEmpty()
                select new
                {
                    wl.CId,
                    wl.value,
                    WId = j1.Id,
                    j1.SinceDate,
                    j1.ToDate,
                    j1.TotalDays
                };

            // Duplicates are maxed, so two rows of 3 and 4 for the same customer and week
            // give 4.
            var kgsBySale =
                from ul in
                    (from g in Measures.CustomerMaxKgsBySale.GroupBy(ul => new { ul.Id1, ul.Id2 })
                     select new
                     {
                         CId = g.Key.Id1,
                         WeekId = g.Key.Id2,
                         value = g.Max(r => r.Value)
                     })
                join w in Dimensions.Week on ul.WeekId equals w.Id into join1
                from j1 in join1.DefaultIfEmpty()
                select new
                {
                    ul.CId,
                    ul.value,
                    WId = j1.Id,
                    j1.SinceDate,
                    j1.ToDate,
                    j1.TotalDays
                };

            // Same shape as kgsBySale: group by customer key and week, keep the largest value,
            // then attach the week's Id and dates.
            var pointsBySale =
                from pl in
                    (from g in Measures.CustomerMaxPointsBySale.GroupBy(pl => new { pl.Id1, pl.Id2 })
                     select new
                     {
                         CId = g.Key.Id1,
                         WeekId = g.Key.Id2,
                         value = g.Max(r => r.Value)
                     })
                join w in Dimensions.Week on pl.WeekId equals w.Id into join1
                from j1 in join1.DefaultIfEmpty()
                select new
                {
                    pl.CId,
                    pl.value,
                    WId = j1.Id,
                    j1.SinceDate,
                    j1.ToDate,
                    j1.TotalDays
                };

            // The promotions source follows the same group, max and week-join steps as the points
            // source above it.
            var promotionsBySale =
                from pl in
                    (from g in Measures.CustomerMaxPromotionsBySale.GroupBy(pl => new { pl.Id1, pl.Id2 })
                     select new
                     {
                         CId = g.Key.Id1,
                         WeekId = g.Key.Id2,
                         value = g.Max(r => r.Value)
                     })
                join w in Dimensions.Week on pl.WeekId equals w.Id into join1
                from j1 in join1.DefaultIfEmpty()
                select new
                {
                    pl.CId,
                    pl.value,
                    WId = j1.Id,
                    j1.SinceDate,
                    j1.ToDate,
                    j1.TotalDays
                };

            // The customer key is compared with code and serie joined by a colon, so a code of
            // "A12" with serie "3" matches the key "A12:3". The group join with DefaultIfEmpty
            // keeps measure rows that find no customer, leaving x null. A key that matches two
            // customer records yields two rows.
            var salesCountRows =
                  from m in dailyFrequency
                  join customer in Dimensions.Customer on m.CId equals (customer.CustomerUidCode + ":" + customer.CustomerUidSerie) into j1
                  from x in j1.DefaultIfEmpty()
                  select new Report016Compose
                  {
                      // Each customer field is guarded on x because unmatched rows keep null in
                      // all five. The daily frequency maximum fills SalesCountByDay, and the other
                      // four figures are set to 0 so the final Sum adds nothing for them.
                      CustomerId = x != null ? (Guid?)x.CustomerId : null,
                      CustomerFirstName = x != null ? x.FirstName : null,
                      CustomerLastName = x != null ? x.LastName : null,
                      CustomerUidCode = x != null ? x.CustomerUidCode : null,
                      CustomerUidSerie = x != null ? x.CustomerUidSerie : null,

                      SalesCountByDay = (int?)m.value,

                      SinceDate = m.SinceDate,
                      WeekId = m.WId,
                      ToDate = m.ToDate,
                      MaxFrequencyByWeek = 0,
                      MaxPointsBySale = 0,
                      MaxPromotionsBySale = 0,
                      MaxKgsBySale = 0
                  };

            // Summed weekly sales land in MaxFrequencyByWeek, not in a sales field, and the
            // remaining figures are zeroed for the same reason as in salesCountRows.
            var frequencyRows =
                  from m in weeklySales
                  join customer in Dimensions.Customer on m.CId equals (customer.CustomerUidCode + ":" + customer.CustomerUidSerie) into j1
                  from x in j1.DefaultIfEmpty()
                  select new Report016Compose
                  {
                      // The customer fields are filled exactly as in salesCountRows, so rows from
                      // different sources for the same customer share identical key values and can
                      // meet in the final grouping.
                      CustomerId = x != null ? (Guid?)x.CustomerId : null,
                      CustomerFirstName = x != null ? x.FirstName : null,
                      CustomerLastName = x != null ? x.LastName : null,
                      CustomerUidCode = x != null ? x.CustomerUidCode : null,
                      CustomerUidSerie = x != null ? x.CustomerUidSerie : null,

                      MaxFrequencyByWeek = (int?)m.value,

                      SinceDate = m.SinceDate,
                      WeekId = m.WId,
                      ToDate = m.ToDate,
                      MaxPointsBySale = 0,
                      MaxPromotionsBySale = 0,
                      MaxKgsBySale = 0,
                      SalesCountByDay = 0
                  };

            // The kgs maximum goes to MaxKgsBySale, and every other figure is 0.
            var kgsRows =
                  from m in kgsBySale
                  join customer in Dimensions.Customer on m.CId equals (customer.CustomerUidCode + ":" + customer.CustomerUidSerie) into j1
                  from x in j1.DefaultIfEmpty()
                  select new Report016Compose
                  {
                      CustomerId = x != null ? (Guid?)x.CustomerId : null,
                      CustomerFirstName = x != null ? x.FirstName : null,
                      CustomerLastName = x != null ? x.LastName : null,
                      CustomerUidCode = x != null ? x.CustomerUidCode : null,
                      CustomerUidSerie = x != null ? x.CustomerUidSerie : null,

                      MaxKgsBySale = (int?)m.value,

                      SinceDate = m.SinceDate,
                      WeekId = m.WId,
                      ToDate = m.ToDate,
                      SalesCountByDay = 0,
                      MaxPointsBySale = 0,
                      MaxPromotionsBySale = 0,
                      MaxFrequencyByWeek = 0
                  };

            // The points maximum goes to MaxPointsBySale, and the other four figures are 0.
            var pointsRows =
                  from m in pointsBySale
                  join customer in Dimensions.Customer on m.CId equals (customer.CustomerUidCode + ":" + customer.CustomerUidSerie) into j1
                  from x in j1.DefaultIfEmpty()
                  select new Report016Compose
                  {
                      CustomerId = x != null ? (Guid?)x.CustomerId : null,
                      CustomerFirstName = x != null ? x.FirstName : null,
                      CustomerLastName = x != null ? x.LastName : null,
                      CustomerUidCode = x != null ? x.CustomerUidCode : null,
                      CustomerUidSerie = x != null ? x.CustomerUidSerie : null,

                      MaxPointsBySale = (int?)m.value,

                      SinceDate = m.SinceDate,
                      WeekId = m.WId,
                      ToDate = m.ToDate,
                      MaxFrequencyByWeek = 0,
                      MaxPromotionsBySale = 0,
                      MaxKgsBySale = 0,
                      SalesCountByDay = 0
                  };

            // The promotions maximum goes to MaxPromotionsBySale, and the other four figures are
            // 0.
            var promotionsRows =
                  from m in promotionsBySale
                  join customer in Dimensions.Customer on m.CId equals (customer.CustomerUidCode + ":" + customer.CustomerUidSerie) into j1
                  from x in j1.DefaultIfEmpty()
                  select new Report016Compose
                  {
                      CustomerId = x != null ? (Guid?)x.CustomerId : null,
                      CustomerFirstName = x != null ? x.FirstName : null,
                      CustomerLastName = x != null ? x.LastName : null,
                      CustomerUidCode = x != null ? x.CustomerUidCode : null,
                      CustomerUidSerie = x != null ? x.CustomerUidSerie : null,

                      MaxPromotionsBySale = (int?)m.value,

                      SinceDate = m.SinceDate,
                      WeekId = m.WId,
                      ToDate = m.ToDate,
                      SalesCountByDay = 0,
                      MaxFrequencyByWeek = 0,
                      MaxPointsBySale = 0,
                      MaxKgsBySale = 0
                  };

            // All five row sets feed one sequence. A customer and week found in several sources
            // therefore has a row from each, and those rows differ only in which figure is set.
            var result = salesCountRows
                  .Union(frequencyRows)
                  .Union(kgsRows)
                  .Union(pointsRows)
                  .Union(promotionsRows);

            // Grouping on customer and week merges those per-source rows. For example, a customer
            // in week 5 with a daily maximum of 2 and weekly sales of 40 has two rows, and summing
            // gives SalesCountByDay 2+0=2 and MaxFrequencyByWeek 0+40=40. A figure that no source
            // supplied stays 0. Enumerable.Sum throws OverflowException if a total exceeds the int
            // range.
            return (from t in result
                    group t by new
                    {
                        // For matched rows the name and uid fields come from the same customer
                        // record as CustomerId, and SinceDate and ToDate come from the same week
                        // record as WeekId. So these fields split groups only where those records
                        // differ.
                        t.CustomerId,
                        t.CustomerUidCode,
                        t.CustomerUidSerie,
                        t.CustomerLastName,
                        t.CustomerFirstName,
                        t.SinceDate,
                        t.ToDate,
                        t.WeekId,
                    } into g
                    select new Report016Compose
                    {
                        // Key values are copied back unchanged, and only the five figures below
                        // are aggregated.
                        CustomerId = g.Key.CustomerId,
                        CustomerUidCode = g.Key.CustomerUidCode,
                        CustomerUidSerie = g.Key.CustomerUidSerie,
                        CustomerFirstName = g.Key.CustomerFirstName,
                        CustomerLastName = g.Key.CustomerLastName,
                        SinceDate = g.Key.SinceDate,
                        ToDate = g.Key.ToDate,
                        WeekId = g.Key.WeekId,
                        MaxFrequencyByWeek = g.Sum(r => r.MaxFrequencyByWeek),
                        MaxPointsBySale = g.Sum(r => r.MaxPointsBySale),
                        MaxPromotionsBySale = g.Sum(r => r.MaxPromotionsBySale),
                        MaxKgsBySale = g.Sum(r => r.MaxKgsBySale),
                        SalesCountByDay = g.Sum(r => r.SalesCountByDay)

                    }).ToList<Report016Compose>();

        }
    }
}
