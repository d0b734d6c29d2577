/*
 * Builds a per-day promotion sales table. It sums the promotion amount measure by day and
 * promotion, and separately by day alone. It then left-joins both sums onto the distinct sale
 * dates and the promotion dimension, so each day yields one row per promoted amount, each carrying
 * that day's total.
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
    class Report018 : Report<Report018Dimension, Report018Measure, Report018Compose>
    {
        public override ICollection<Report018Compose> Compose()
        {

            var saleDays = Dimensions.SaleDate.Distinct().Select(d => new { DateId = d.Id, SaleDate = d.Date });

            var promotionNames = Dimensions.Promotions.Distinct().Select(p => new
            {
                PromotionId = p.PromotionId,
                PromotionName = p.PromotionName
            });

            // Id1 is matched as the sale date id and Id2 as the promotion id; e.g. measures
            // (D,P1,10), (D,P1,5) and (D,P2,3) give (D,P1,15) and (D,P2,3).
            var amountsByDayAndPromotion = from m in Measures.PromotionAmount
                        group m by new { m.Id1, m.Id2 } into g
                        select new
                        {
                            DateId = g.Key.Id1,
                            PromotionId = g.Key.Id2,
                            Amount = g.Sum(m => m.Value)
                        };

            // The same measures summed per date only, so in the example day D gets TotalDay 18,
            // repeated on each of its rows.
            var totalsByDay = from m in Measures.PromotionAmount
                        group m by m.Id1 into g
                        select new
                        {
                            DateId = g.Key,
                            TotalDay = g.Sum(m => m.Value)
                        };

            // Left joins keep every sale date: a day with no amounts still yields one row, with
            // default promotion fields, Amount and TotalDay.
            return
                (from day in saleDays
                 join c in amountsByDayAndPromotion on day.DateId equals c.DateId into dayAmounts
                 from j1 in dayAmounts.DefaultIfEmpty()
                 let dayPromotions = promotionNames.Where(p => j1 != null && object.Equals(j1.PromotionId, p.PromotionId))
                 from j2 in dayPromotions.DefaultIfEmpty()
                 join td in totalsByDay on day.DateId equals td.DateId into dayTotals
                 from j3 in dayTotals.DefaultIfEmpty()
                 select new Report018Compose
                 {
                     PromotionId = j2 == null ? default : j2.PromotionId,
                     PromotionName = j2 == null ? default : j2.PromotionName,
                     PromotionSaleDate = day.SaleDate,
                     Amount = j1 == null ? default : j1.Amount,
                     TotalDay = j3 == null ? default : j3.TotalDay
                 }).ToList();

        }

    }
}
