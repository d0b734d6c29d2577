/*
 * Builds the alert rows of a loyalty report by joining five measure collections to branch office,
 * customer and sale date dimension data and returning them as an array of Report024Compose. Each
 * measure collection goes through the same inner-join query, fills one Max* column and one alert
 * type name, and parses its colon-separated Value text into counts and weights. The five results
 * are merged with Union, then each row gets the summed SaleCount of its customer at its branch.
 * Dates are given the base UTC offset of the time zone named by ArgentinaTimeZoneId.
 */
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    internal partial class Report024 : Report<Report024Dimension, Report024Measure, Report024Compose>
    {
        /// <summary>
        /// Runs every query once on each call and returns a new array, so the result does not
        /// change if the dimension or measure collections change later.
        /// </summary>
        public override ICollection<Report024Compose> Compose()
        {
            // FindSystemTimeZoneById throws TimeZoneNotFoundException when the host has no zone
            // with this id, so the whole report fails before any join runs.
            var timeZone = TimeZoneInfo.FindSystemTimeZoneById(ArgentinaTimeZoneId);

            // Distinct runs on the dimension elements before the projection, so it uses their own
            // equality and not the value equality of the anonymous type. A branch that appears
            // twice after it will double every measure row joined to it.
            var Branchoffice = Dimensions.BranchOffice
                .Distinct()
                .Select(b => new
                {
                    b.FranchiseGroupId,
                    b.FranchiseGroupCode,
                    b.FranchiseGroupName,
                    b.BranchOfficeId,
                    b.BranchOfficeCode,
                    b.BranchOfficeName,
                    b.LocationName,
                    b.StateName,
                    b.RegionName
                }).ToArray();

            // cId joins code and serie with a colon so it can match the measures' Id2 text. For
            // example, code 123 and serie A give "123:A". Any difference in format, such as
            // spacing or case, makes the join drop that measure row.
            var customers = Dimensions.Customer
                .Distinct()
                .Select(c => new
                {
                    cId = (c.CustomerUidCode + ":" + c.CustomerUidSerie),
                    c.CustomerUidCode,
                    c.CustomerUidSerie,
                    c.FirstName,
                    c.LastName,
                    c.BranchOfficeId,
                    c.BranchOfficeCode,
                    c.BranchOfficeName
                }).ToArray();

            // The projected Id is matched against each measure's Id3. WeekStars and WeekEnds pass
            // through unchanged to the output.
            var saleDates = Dimensions.SaleDate
                .Distinct()
                .Select(d => new
                {
                    d.Id,
                    d.Date,
                    d.WeekStars,
                    d.WeekEnds
                }).ToArray();

            // Each join into a group followed by a from over that group works as an inner join. A
            // measure row with no matching branch, date or customer is dropped, and several
            // matches produce one row per combination. Value must hold at least three
            // colon-separated integers: "3:500:1200" gives MaxDailyFrequency 3, SaleCount 3, maxKg
            // 500 and totalKg 1200. Fewer parts throw IndexOutOfRangeException, and non-integer
            // text throws FormatException.
            var rule01 =
                (from b in Measures.MaxDailyFrequency
                 join c in Branchoffice on b.Id1 equals c.BranchOfficeId into join1
                 from j1 in join1
                 join d in saleDates on b.Id3 equals d.Id into join2
                 from j2 in join2
                 join ci in customers on b.Id2 equals ci.cId into join3
                 from j3 in join3
                 select new
                 {
                     // All five rules must list the same property names, with the same types, in
                     // the same order. Only then do they share one anonymous type, which Union
                     // needs. Adding or reordering a field in one rule alone breaks the merge.
                     BranchOfficeCode = j1.BranchOfficeCode,
                     BranchOfficeId = j1.BranchOfficeId,
                     BranchOfficeName = j1.BranchOfficeName,
                     FirstName = j3.FirstName,
                     FranchiseGroupCode = j1.FranchiseGroupCode,
                     FranchiseGroupId = j1.FranchiseGroupId,
                     FranchiseGroupName = j1.FranchiseGroupName,
                     LastName = j3.LastName,
                     LocationName = j1.LocationName,

                     MaxDailyFrequency = int.Parse(b.Value.Split(':')[0]),
                     MaxFrequencyByWeek = 0,
                     MaxKgPerBuy = 0,
                     MaxPointsBySale = 0,
                     MaxPromotionsBySale = 0,

                     RegionName = j1.RegionName,
                     SaleCount = decimal.Parse(b.Value.Split(':')[0]),
                     AlertType = CodeConst.AlertType.MaxByDay.Name,
                     Date = j2.Date,
                     StateName = j1.StateName,

                     TotalSalesCustomer = 0,
                     TotalSalesDay = 0,
                     TotalSalesWeek = 0,

                     UidCode = j3.CustomerUidCode,
                     UidSerie = j3.CustomerUidSerie,
                     WeekStars = j2.WeekStars,
                     WeekEnds = j2.WeekEnds,

                     maxKg = int.Parse(b.Value.Split(':')[1]),
                     totalKg = int.Parse(b.Value.Split(':')[2])
                 }).Distinct();
            // Mirrors rule01 for the weekly frequency measure. The first Value part goes to
            // MaxFrequencyByWeek and SaleCount, and the row carries the SalesByWeek alert name
            // that later sets WeekAlert.
            var rule02 =
                (from b in Measures.MaxFrequencyByWeek
                 join c in Branchoffice on b.Id1 equals c.BranchOfficeId into join1
                 from j1 in join1
                 join d in saleDates on b.Id3 equals d.Id into join2
                 from j2 in join2
                 join ci in customers on b.Id2 equals ci.cId into join3
                 from j3 in join3
                 select new
                 {
                     // Same field order as rule01. Only MaxFrequencyByWeek and AlertType differ in
                     // source.
                     BranchOfficeCode = j1.BranchOfficeCode,
                     BranchOfficeId = j1.BranchOfficeId,
                     BranchOfficeName = j1.BranchOfficeName,
                     FirstName = j3.FirstName,
                     FranchiseGroupCode = j1.FranchiseGroupCode,
                     FranchiseGroupId = j1.FranchiseGroupId,
                     FranchiseGroupName = j1.FranchiseGroupName,
                     LastName = j3.LastName,
                     LocationName = j1.LocationName,

                     MaxDailyFrequency = 0,
                     MaxFrequencyByWeek = int.Parse(b.Value.Split(':')[0]),
                     MaxKgPerBuy = 0,
                     MaxPointsBySale = 0,
                     MaxPromotionsBySale = 0,

                     RegionName = j1.RegionName,
                     SaleCount = decimal.Parse(b.Value.Split(':')[0]),
                     AlertType = CodeConst.AlertType.SalesByWeek.Name,
                     Date = j2.Date,
                     StateName = j1.StateName,

                     TotalSalesCustomer = 0,
                     TotalSalesDay = 0,
                     TotalSalesWeek = 0,

                     UidCode = j3.CustomerUidCode,
                     UidSerie = j3.CustomerUidSerie,
                     WeekStars = j2.WeekStars,
                     WeekEnds = j2.WeekEnds,

                     maxKg = int.Parse(b.Value.Split(':')[1]),
                     totalKg = int.Parse(b.Value.Split(':')[2])
                 }).Distinct();
            // Mirrors rule01 for the kilograms-per-buy measure. The first Value part fills
            // MaxKgPerBuy and SaleCount, and the second and third parts still fill maxKg and
            // totalKg.
            var rule03 =
                (from b in Measures.MaxKgByBuy
                 join c in Branchoffice on b.Id1 equals c.BranchOfficeId into join1
                 from j1 in join1
                 join d in saleDates on b.Id3 equals d.Id into join2
                 from j2 in join2
                 join ci in customers on b.Id2 equals ci.cId into join3
                 from j3 in join3
                 select new
                 {
                     // Same field order as rule01. MaxKgPerBuy takes the parsed value and the
                     // other Max* fields stay 0.
                     BranchOfficeCode = j1.BranchOfficeCode,
                     BranchOfficeId = j1.BranchOfficeId,
                     BranchOfficeName = j1.BranchOfficeName,
                     FirstName = j3.FirstName,
                     FranchiseGroupCode = j1.FranchiseGroupCode,
                     FranchiseGroupId = j1.FranchiseGroupId,
                     FranchiseGroupName = j1.FranchiseGroupName,
                     LastName = j3.LastName,
                     LocationName = j1.LocationName,

                     MaxDailyFrequency = 0,
                     MaxFrequencyByWeek = 0,
                     MaxKgPerBuy = int.Parse(b.Value.Split(':')[0]),
                     MaxPointsBySale = 0,
                     MaxPromotionsBySale = 0,

                     RegionName = j1.RegionName,
                     SaleCount = decimal.Parse(b.Value.Split(':')[0]),
                     AlertType = CodeConst.AlertType.KgBySale.Name,
                     Date = j2.Date,
                     StateName = j1.StateName,

                     TotalSalesCustomer = 0,
                     TotalSalesDay = 0,
                     TotalSalesWeek = 0,

                     UidCode = j3.CustomerUidCode,
                     UidSerie = j3.CustomerUidSerie,
                     WeekStars = j2.WeekStars,
                     WeekEnds = j2.WeekEnds,

                     maxKg = int.Parse(b.Value.Split(':')[1]),
                     totalKg = int.Parse(b.Value.Split(':')[2])
                 }).Distinct();
            // Mirrors rule01 for the points-per-sale measure and tags rows with the PointsBySale
            // alert name.
            var rule04 =
                (from b in Measures.MaxPointsBySale
                 join c in Branchoffice on b.Id1 equals c.BranchOfficeId into join1
                 from j1 in join1
                 join d in saleDates on b.Id3 equals d.Id into join2
                 from j2 in join2
                 join ci in customers on b.Id2 equals ci.cId into join3
                 from j3 in join3
                 select new
                 {
                     // Same field order as rule01. MaxPointsBySale takes the parsed first Value
                     // part.
                     BranchOfficeCode = j1.BranchOfficeCode,
                     BranchOfficeId = j1.BranchOfficeId,
                     BranchOfficeName = j1.BranchOfficeName,
                     FirstName = j3.FirstName,
                     FranchiseGroupCode = j1.FranchiseGroupCode,
                     FranchiseGroupId = j1.FranchiseGroupId,
                     FranchiseGroupName = j1.FranchiseGroupName,
                     LastName = j3.LastName,
                     LocationName = j1.LocationName,

                     MaxDailyFrequency = 0,
                     MaxFrequencyByWeek = 0,
                     MaxKgPerBuy = 0,
                     MaxPointsBySale = int.Parse(b.Value.Split(':')[0]),
                     MaxPromotionsBySale = 0,

                     RegionName = j1.RegionName,
                     SaleCount = decimal.Parse(b.Value.Split(':')[0]),
                     AlertType = CodeConst.AlertType.PointsBySale.Name,
                     Date = j2.Date,
                     StateName = j1.StateName,

                     TotalSalesCustomer = 0,
                     TotalSalesDay = 0,
                     TotalSalesWeek = 0,

                     UidCode = j3.CustomerUidCode,
                     UidSerie = j3.CustomerUidSerie,
                     WeekStars = j2.WeekStars,
                     WeekEnds = j2.WeekEnds,

                     maxKg = int.Parse(b.Value.Split(':')[1]),
                     totalKg = int.Parse(b.Value.Split(':')[2])
                 }).Distinct();
            // Mirrors rule01 for the promotions-per-sale measure and tags rows with the
            // PromotionsBySale alert name.
            var rule05 =
                (from b in Measures.MaxPromotionsBySale
                 join c in Branchoffice on b.Id1 equals c.BranchOfficeId into join1
                 from j1 in join1
                 join d in saleDates on b.Id3 equals d.Id into join2
                 from j2 in join2
                 join ci in customers on b.Id2 equals ci.cId into join3
                 from j3 in join3
                 select new
                 {
                     // Same field order as rule01. MaxPromotionsBySale takes the parsed first
                     // Value part.
                     BranchOfficeCode = j1.BranchOfficeCode,
                     BranchOfficeId = j1.BranchOfficeId,
                     BranchOfficeName = j1.BranchOfficeName,
                     FirstName = j3.FirstName,
                     FranchiseGroupCode = j1.FranchiseGroupCode,
                     FranchiseGroupId = j1.FranchiseGroupId,
                     FranchiseGroupName = j1.FranchiseGroupName,
                     LastName = j3.LastName,
                     LocationName = j1.LocationName,

                     MaxDailyFrequency = 0,
                     MaxFrequencyByWeek = 0,
                     MaxKgPerBuy = 0,
                     MaxPointsBySale = 0,
                     MaxPromotionsBySale = int.Parse(b.Value.Split(':')[0]),

                     RegionName = j1.RegionName,
                     SaleCount = decimal.Parse(b.Value.Split(':')[0]),
                     AlertType = CodeConst.AlertType.PromotionsBySale.Name,
                     Date = j2.Date,
                     StateName = j1.StateName,

                     TotalSalesCustomer = 0,
                     TotalSalesDay = 0,
                     TotalSalesWeek = 0,

                     UidCode = j3.CustomerUidCode,
                     UidSerie = j3.CustomerUidSerie,
                     WeekStars = j2.WeekStars,
                     WeekEnds = j2.WeekEnds,

                     maxKg = int.Parse(b.Value.Split(':')[1]),
                     totalKg = int.Parse(b.Value.Split(':')[2])
                 }).Distinct();

            // Union compares the anonymous rows by value across every field, so identical rows
            // from any rules appear once. ToArray fixes the set so the grouping and the join below
            // read the same rows.
            var composes = rule01.Union(rule02)
                                 .Union(rule03)
                                 .Union(rule04)
                                 .Union(rule05)
                                 .ToArray();

            // Sums SaleCount per branch and customer over all alert types and dates. For example,
            // a customer with a daily row of 3 and a weekly row of 5 at one branch gets 8.
            var sumTotalSales = from x in composes
                                group x by new { x.BranchOfficeId, x.UidCode, x.UidSerie }
                                into g
                                select new
                                {
                                    // The key fields keep the same names as in the compose rows so
                                    // the join key below can pair them.
                                    BranchOfficeId = g.Key.BranchOfficeId,
                                    UidCode = g.Key.UidCode,
                                    UidSerie = g.Key.UidSerie,
                                    Sum = g.Sum(x => x.SaleCount)
                                };

            // Every compose row belongs to exactly one group built from the same array, so this
            // join yields one output row per compose row.
            var resultQuery = from r in composes
                              join ts in sumTotalSales on new { r.BranchOfficeId, UidCode = r.UidCode, r.UidSerie } equals new { ts.BranchOfficeId, ts.UidCode, ts.UidSerie }
                              select new Report024Compose()
                              {
                                  // A row's own Max* field is nonzero only for the rule that
                                  // created it. The copies here keep that per-alert layout.
                                  BranchOfficeCode = r.BranchOfficeCode,
                                  BranchOfficeId = r.BranchOfficeId,
                                  BranchOfficeName = r.BranchOfficeName,
                                  FirstName = r.FirstName,
                                  FranchiseGroupCode = r.FranchiseGroupCode,
                                  FranchiseGroupId = r.FranchiseGroupId,
                                  FranchiseGroupName = r.FranchiseGroupName,
                                  LastName = r.LastName,
                                  LocationName = r.LocationName,
                                  MaxDailyFrequency = r.MaxDailyFrequency,
                                  MaxFrequencyByWeek = r.MaxFrequencyByWeek,
                                  MaxKgPerBuy = r.MaxKgPerBuy,
                                  MaxPointsBySale = r.MaxPointsBySale,
                                  MaxPromotionsBySale = r.MaxPromotionsBySale,
                                  RegionName = r.RegionName,
                                  SaleCount = r.SaleCount,
                                  AlertType = r.AlertType,
                                  SaleDate = new DateTimeOffset(r.Date, timeZone.BaseUtcOffset),
                                  StateName = r.StateName,
                                  TotalSalesCustomer = (int)ts.Sum,
                                  UidCode = r.UidCode,
                                  UidSerie = r.UidSerie,
                                  WeekStars = r.WeekStars,
                                  WeekEnds = r.WeekEnds,
                                  WeekAlert = r.AlertType.Equals(CodeConst.AlertType.SalesByWeek.Name),
                                  MaxGramsPerBuy = (decimal)r.maxKg,
                                  TotalGramsPerBuy = (decimal)r.totalKg
                              };

            // (int)ts.Sum above truncates any fraction and throws OverflowException beyond the int
            // range. The DateTimeOffset constructor throws ArgumentException when a Utc or Local
            // Date does not match the zone's base offset.
            return resultQuery.ToArray();
        }
    }
}
