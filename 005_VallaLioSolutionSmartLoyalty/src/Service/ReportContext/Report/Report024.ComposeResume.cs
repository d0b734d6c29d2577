/*
 * Builds a per-branch-office summary of customer alerts for report 024 from the Dimensions and
 * Measures collections. Five alert measures (daily frequency, weekly frequency, kg by buy, points
 * by sale and promotions by sale) are each joined to the branch office and customer dimensions.
 * The results are reshaped into rows of one common shape tagged with their alert type and merged
 * into one array. That array is grouped by branch office to sum sale counts and count distinct
 * customers. The groups are then joined back to the office attributes to produce Report024Compose
 * rows, and the count of distinct customers across all offices is returned through the out
 * parameter.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension.Transaction.Compose;
using VallaLio.Seed.CodeTable;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Application.Context;
using VallaLio.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    partial class Report024 : Report<Report024Dimension, Report024Measure, Report024Compose>
    {
        /// <summary>
        /// Returns one row per branch office that has at least one matched alert, and sets
        /// totalCustomers to the number of distinct customers over all alert rows. Offices with no
        /// alerts are left out, so an empty measure set gives an empty collection and
        /// totalCustomers of 0.
        /// </summary>
        public ICollection<Report024Compose> ComposeResume(out int totalCustomers)
        {
            TimeZoneInfo arg = TimeZoneInfo.FindSystemTimeZoneById(ArgentinaTimeZoneId);
            // Distinct runs on the dimension items before projection, so duplicates collapse only
            // as far as that item type's equality allows. The flattened office attributes are
            // materialized once because every measure join below and the final join read them.
            var branchOffices = Dimensions.BranchOffice.Distinct()
                .Select(b =>
                    new
                    {
                        b.FranchiseGroupId, b.FranchiseGroupCode, b.FranchiseGroupName,
                        b.BranchOfficeId, b.BranchOfficeCode, b.BranchOfficeName, b.LocationName, b.StateName,
                        b.RegionName
                    }).ToArray();
            // cId joins UidCode and UidSerie with a colon, and measure Id2 values are matched
            // against it, so an Id2 must have the form "code:serie" to find its customer. The two
            // parts are also kept separately for the output rows.
            var customers = Dimensions.Customer.Distinct()
                .Select(c =>
                    new
                    {
                        cId = c.CustomerUidCode + ":" + c.CustomerUidSerie, c.CustomerUidCode, c.CustomerUidSerie,
                        c.FirstName, c.LastName, c.BranchOfficeId, c.BranchOfficeCode, c.BranchOfficeName
                    }).ToArray();
            // Each measure item carries Id1 (branch office id), Id2 (customer key) and a
            // colon-separated Value. GroupJoin followed by SelectMany over the joined group acts
            // as an inner join, so a measure item whose Id1 or Id2 has no match is dropped. If an
            // office or customer key matches several dimension rows, the item is repeated once per
            // match. Value segment 0 fills both the alert's own column and SaleCount, segment 1
            // fills Branchid and segment 2 fills Customerid. For example, "5:12:340" gives 5, 5m,
            // 12 and 340. A Value with fewer than three segments throws IndexOutOfRangeException,
            // and a non-numeric segment throws FormatException; either one surfaces at the ToArray
            // call. All five projections must list the same property names, types and order so
            // that they form one anonymous type, otherwise Union will not compile. Distinct and
            // Union compare every property, so only fully identical rows merge. Rows from
            // different measures stay separate as long as their TypeAlertValue or their own column
            // differs.
            var alertRows = Measures.MaxDailyFrequency
                .GroupJoin(branchOffices
                    , b => b.Id1
                    , c => c.BranchOfficeId
                    , (b, join1) => new { b, join1 })
                .SelectMany(a => a.join1, (a, j1) => new { a, j1 })
                .GroupJoin(customers
                    , attrs => attrs.a.b.Id2
                    , ci => ci.cId
                    , (attrs, join3) => new { attrs, join3 })
                .SelectMany(t => t.join3, (t, j3) => new
                {
                    BranchOfficeCode = t.attrs.j1.BranchOfficeCode,
                    BranchOfficeId = t.attrs.j1.BranchOfficeId,
                    BranchOfficeName = t.attrs.j1.BranchOfficeName,
                    CustomerFirstName = j3.FirstName,
                    FranchiseGroupCode = t.attrs.j1.FranchiseGroupCode,
                    FranchiseGroupId = t.attrs.j1.FranchiseGroupId,
                    FranchiseGroupName = t.attrs.j1.FranchiseGroupName,
                    CustomerLastName = j3.LastName,
                    LocationName = t.attrs.j1.LocationName,
                    MaxDailyFrequency = int.Parse(t.attrs.a.b.Value.Split(':')[0]),
                    MaxFrequencyByWeek = 0,
                    MaxKgByBuy = 0,
                    MaxPointsBySale = 0,
                    MaxPromotionsBySale = 0,
                    RegionName = t.attrs.j1.RegionName,
                    SaleCount = decimal.Parse(t.attrs.a.b.Value.Split(':')[0]),
                    TypeAlertValue =
                        CodeConst.AlertType.MaxByDay.Name,
                    StateName = t.attrs.j1.StateName,
                    SalesBranchOffices = 0,
                    TotalDays = 0,
                    TotalSales = 0,
                    UidCode = j3.CustomerUidCode,
                    UidSerie = j3.CustomerUidSerie,
                    Branchid = int.Parse(t.attrs.a.b.Value.Split(':')[1]),
                    Customerid = int.Parse(t.attrs.a.b.Value.Split(':')[2])
                }).Distinct()
                .Union(
                    Measures.MaxFrequencyByWeek
                    .GroupJoin(branchOffices
                        , b => b.Id1
                        , c => c.BranchOfficeId
                        , (b, join1) => new { b, join1 })
                    .SelectMany(a => a.join1, (a, j1) => new { a, j1 })
                    .GroupJoin(customers
                        , attrs => attrs.a.b.Id2
                        , ci => ci.cId
                        , (attrs, join3) => new { attrs, join3 })
                    .SelectMany(t => t.join3, (t, j3) => new
                    {
                        BranchOfficeCode = t.attrs.j1.BranchOfficeCode,
                        BranchOfficeId = t.attrs.j1.BranchOfficeId,
                        BranchOfficeName = t.attrs.j1.BranchOfficeName,
                        CustomerFirstName = j3.FirstName,
                        FranchiseGroupCode = t.attrs.j1.FranchiseGroupCode,
                        FranchiseGroupId = t.attrs.j1.FranchiseGroupId,
                        FranchiseGroupName = t.attrs.j1.FranchiseGroupName,
                        CustomerLastName = j3.LastName,
                        LocationName = t.attrs.j1.LocationName,
                        MaxDailyFrequency = 0,
                        MaxFrequencyByWeek = int.Parse(t.attrs.a.b.Value.Split(':')[0]),
                        MaxKgByBuy = 0,
                        MaxPointsBySale = 0,
                        MaxPromotionsBySale = 0,
                        RegionName = t.attrs.j1.RegionName,
                        SaleCount = decimal.Parse(t.attrs.a.b.Value.Split(':')[0]),
                        TypeAlertValue =
                               CodeConst.AlertType.SalesByWeek.Name,
                        StateName = t.attrs.j1.StateName,
                        SalesBranchOffices = 0,
                        TotalDays = 0,
                        TotalSales = 0,
                        UidCode = j3.CustomerUidCode,
                        UidSerie = j3.CustomerUidSerie,
                        Branchid = int.Parse(t.attrs.a.b.Value.Split(':')[1]),
                        Customerid = int.Parse(t.attrs.a.b.Value.Split(':')[2])
                    }).Distinct())
                .Union(
                    Measures.MaxKgByBuy
                    .GroupJoin(branchOffices
                        , b => b.Id1
                        , c => c.BranchOfficeId
                        , (b, join1) => new { b, join1 })
                    .SelectMany(a => a.join1, (a, j1) => new { a, j1 })
                    .GroupJoin(customers
                        , attrs => attrs.a.b.Id2
                        , ci => ci.cId
                        , (attrs, join3) => new { attrs, join3 })
                    .SelectMany(t => t.join3, (t, j3) => new
                    {
                        BranchOfficeCode = t.attrs.j1.BranchOfficeCode,
                        BranchOfficeId = t.attrs.j1.BranchOfficeId,
                        BranchOfficeName = t.attrs.j1.BranchOfficeName,
                        CustomerFirstName = j3.FirstName,
                        FranchiseGroupCode = t.attrs.j1.FranchiseGroupCode,
                        FranchiseGroupId = t.attrs.j1.FranchiseGroupId,
                        FranchiseGroupName = t.attrs.j1.FranchiseGroupName,
                        CustomerLastName = j3.LastName,
                        LocationName = t.attrs.j1.LocationName,
                        MaxDailyFrequency = 0,
                        MaxFrequencyByWeek = 0,
                        MaxKgByBuy = int.Parse(t.attrs.a.b.Value.Split(':')[0]),
                        MaxPointsBySale = 0,
                        MaxPromotionsBySale = 0,
                        RegionName = t.attrs.j1.RegionName,
                        SaleCount = decimal.Parse(t.attrs.a.b.Value.Split(':')[0]),
                        TypeAlertValue =
                               CodeConst.AlertType.KgBySale.Name,
                        StateName = t.attrs.j1.StateName,
                        SalesBranchOffices = 0,
                        TotalDays = 0,
                        TotalSales = 0,
                        UidCode = j3.CustomerUidCode,
                        UidSerie = j3.CustomerUidSerie,
                        Branchid = int.Parse(t.attrs.a.b.Value.Split(':')[1]),
                        Customerid = int.Parse(t.attrs.a.b.Value.Split(':')[2])
                    }).Distinct())
                .Union(
                    Measures.MaxPointsBySale
                    .GroupJoin(branchOffices
                        , b => b.Id1
                        , c => c.BranchOfficeId
                        , (b, join1) => new { b, join1 })
                    .SelectMany(a => a.join1, (a, j1) => new { a, j1 })
                    .GroupJoin(customers
                        , attrs => attrs.a.b.Id2
                        , ci => ci.cId
                        , (attrs, join3) => new { attrs, join3 })
                    .SelectMany(t => t.join3, (t, j3) => new
                    {
                        BranchOfficeCode = t.attrs.j1.BranchOfficeCode,
                        BranchOfficeId = t.attrs.j1.BranchOfficeId,
                        BranchOfficeName = t.attrs.j1.BranchOfficeName,
                        CustomerFirstName = j3.FirstName,
                        FranchiseGroupCode = t.attrs.j1.FranchiseGroupCode,
                        FranchiseGroupId = t.attrs.j1.FranchiseGroupId,
                        FranchiseGroupName = t.attrs.j1.FranchiseGroupName,
                        CustomerLastName = j3.LastName,
                        LocationName = t.attrs.j1.LocationName,
                        MaxDailyFrequency = 0,
                        MaxFrequencyByWeek = 0,
                        MaxKgByBuy = 0,
                        MaxPointsBySale = int.Parse(t.attrs.a.b.Value.Split(':')[0]),
                        MaxPromotionsBySale = 0,
                        RegionName = t.attrs.j1.RegionName,
                        SaleCount = decimal.Parse(t.attrs.a.b.Value.Split(':')[0]),
                        TypeAlertValue =
                               CodeConst.AlertType.PointsBySale.Name,
                        StateName = t.attrs.j1.StateName,
                        SalesBranchOffices = 0,
                        TotalDays = 0,
                        TotalSales = 0,
                        UidCode = j3.CustomerUidCode,
                        UidSerie = j3.CustomerUidSerie,
                        Branchid = int.Parse(t.attrs.a.b.Value.Split(':')[1]),
                        Customerid = int.Parse(t.attrs.a.b.Value.Split(':')[2])
                    }).Distinct())
                .Union(
                    Measures.MaxPromotionsBySale
                    .GroupJoin(branchOffices
                        , b => b.Id1
                        , c => c.BranchOfficeId
                        , (b, join1) => new { b, join1 })
                    .SelectMany(a => a.join1, (a, j1) => new { a, j1 })
                    .GroupJoin(customers
                        , attrs => attrs.a.b.Id2
                        , ci => ci.cId
                        , (attrs, join3) => new { attrs, join3 })
                    .SelectMany(t => t.join3, (t, j3) => new
                    {
                        BranchOfficeCode = t.attrs.j1.BranchOfficeCode,
                        BranchOfficeId = t.attrs.j1.BranchOfficeId,
                        BranchOfficeName = t.attrs.j1.BranchOfficeName,
                        CustomerFirstName = j3.FirstName,
                        FranchiseGroupCode = t.attrs.j1.FranchiseGroupCode,
                        FranchiseGroupId = t.attrs.j1.FranchiseGroupId,
                        FranchiseGroupName = t.attrs.j1.FranchiseGroupName,
                        CustomerLastName = j3.LastName,
                        LocationName = t.attrs.j1.LocationName,
                        MaxDailyFrequency = 0,
                              MaxFrequencyByWeek = 0,
                        MaxKgByBuy = 0,
                        MaxPointsBySale = 0,
                        MaxPromotionsBySale = int.Parse(t.attrs.a.b.Value.Split(':')[0]),
                        RegionName = t.attrs.j1.RegionName,
                        SaleCount = decimal.Parse(t.attrs.a.b.Value.Split(':')[0]),
                        TypeAlertValue =
                               CodeConst.AlertType.PromotionsBySale.Name,
                        StateName = t.attrs.j1.StateName,
                        SalesBranchOffices = 0,
                        TotalDays = 0,
                        TotalSales = 0,
                        UidCode = j3.CustomerUidCode,
                        UidSerie = j3.CustomerUidSerie,
                        Branchid = int.Parse(t.attrs.a.b.Value.Split(':')[1]),
                        Customerid = int.Parse(t.attrs.a.b.Value.Split(':')[2])
                    }).Distinct()
                ).ToArray();
            // Sums SaleCount, which holds Value segment 0, over all alert rows of each office
            // regardless of alert type. For example, an office with one daily row of 3 and one
            // weekly row of 4 totals 7. The query is deferred and runs over the materialized
            // alertRows array when the final join enumerates it.
            var totalSales = (from f in alertRows
                              group f by f.BranchOfficeId into g
                              select new
                              {
                                  // The key is the office id taken from the branch dimension row
                                  // matched in the join, not the Branchid parsed from Value.
                                  BranchOfficeId = g.Key,
                                  TotalSalesBranchOffice = g.Sum(s => s.SaleCount)
                              });
            // Counts distinct customers per branch, not alert rows. One customer with two alert
            // types adds 1 here.
            var nCustomers = from f in alertRows
                             group f by f.BranchOfficeId into g
                             select new
                             {
                                 // Uses the same UidCode plus UidSerie key as the overall count
                                 // below, so per-office and overall counts agree on what counts as
                                 // one customer.
                                 BranchOfficeId = g.Key,
                                 TotalCustomerBranchOffice = g.Select(c => c.UidCode + c.UidSerie).Distinct().Count()
                             };
            // Counts distinct customers across every office. A customer alerted at two offices
            // adds 1 here but 1 to each office's TotalCustomerBranchOffice, so the per-office
            // counts can add up to more than totalCustomers.
            totalCustomers = alertRows.GroupBy(c => c.UidCode + c.UidSerie).Count();
            // Inner joins keep only offices present in both groupings. Both groupings come from
            // the same alertRows keyed the same way, so the second join never drops an office the
            // first one kept. An office id that appears on several branchOffices rows with
            // differing attributes produces one output row per such entry.
            return
                (from r in branchOffices
                 join sb in totalSales on r.BranchOfficeId equals sb.BranchOfficeId
                 join cb in nCustomers on r.BranchOfficeId equals cb.BranchOfficeId
                 select new Report024Compose
                 {
                     // Office attributes come from branchOffices rather than from the alert rows.
                     // The (int) cast on the decimal sum truncates any fraction toward zero and
                     // throws OverflowException if the sum lies outside the int range.
                     BranchOfficeCode = r.BranchOfficeCode,
                     BranchOfficeId = r.BranchOfficeId,
                     BranchOfficeName = r.BranchOfficeName,
                     FranchiseGroupCode = r.FranchiseGroupCode,
                     FranchiseGroupId = r.FranchiseGroupId,
                     FranchiseGroupName = r.FranchiseGroupName,
                     LocationName = r.LocationName,
                     RegionName = r.RegionName,
                     StateName = r.StateName,
                     TotalCustomerBranchOffice = cb.TotalCustomerBranchOffice,
                     TotalSalesBranchOffice = (int)sb.TotalSalesBranchOffice
                 }).ToArray();
        }
    }
}
