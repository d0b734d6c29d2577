/*
 * Builds one flat report row per branch office, with the branch's own address and contact data,
 * its franchise group's data, and five counts or averages from the measures. Address and phone
 * text is built first for franchise groups and branches. Each measure is then left-joined onto the
 * branch list, so a branch with no measure row gets zero. These per-branch sequences are joined
 * back together by branch id in one final query. Most queries are deferred and run when the result
 * is turned into a list at the end.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    using Compose;
    using Dimension;
    using Measure;
    using Report;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Report022Dimension and Report022Measure give the element types behind the inherited
    /// Dimensions and Measures collections, and Report022Compose is the output row type.
    /// </summary>
    class Report022 : Report<Report022Dimension, Report022Measure, Report022Compose>
    {
        /// <summary>
        /// Returns a new list each call, built from whatever Dimensions and Measures hold at the
        /// time ToList runs.
        /// </summary>
        public override ICollection<Report022Compose> Compose()
        {
            // The address text adds one labelled segment for each part that is not string.Empty.
            // For example, Street "Mitre", StreetNumber "120", Floor "3" and the rest empty give
            // "Domicilio: Mitre 120, Piso: 3 ". Phones are joined with ", " and no leading
            // separator, so ["111","222"] gives "111, 222", and no phones give string.Empty.
            var franchiseGroups = Dimensions.FranchiseGroup.Distinct().Select(fg => new { FranchiseGroupId = fg.FranchiseGroupId, FranchiseGroupName = fg.FranchiseGroupName, FranchiseGroupCode = fg.FranchiseGroupCode, FranchiseGroupEmail = fg.FranchiseGroupEmail, FranchiseGroupAddress = (fg.Street != string.Empty ? "Domicilio: " + fg.Street + " " + fg.StreetNumber + ", " : string.Empty) +
                                                                                                                                                                                                                                                                       (fg.Floor != string.Empty ? "Piso: " + fg.Floor + " " : string.Empty) +
                                                                                                                                                                                                                                                                       (fg.Apartment != string.Empty ? "Dpto: " + fg.Apartment + " " : string.Empty) +
                                                                                                                                                                                                                                                                       (fg.Neighborhood != string.Empty ? "Barrio: " + fg.Neighborhood + ", " : string.Empty), FranchiseGroupCity = fg.City, FranchiseGroupState = fg.State, FranchiseGroupRegion = fg.Region, FranchiseGroupCountry = fg.Country, FranchiseGroupPhones = fg.Phones.Aggregate(string.Empty, (current, p) => (current != string.Empty ? current + ", " : current) + p) });

            // This is a left join, so a branch is kept even when no franchise group has its
            // FranchiseGroupId. The group columns are then left at their defaults.
            var branchOffices = from bo in Dimensions.BranchOffice.Distinct()
                                join fg in franchiseGroups on bo.FranchiseGroupId equals fg.FranchiseGroupId into join1
                                from fg in join1.DefaultIfEmpty()
                                select new { BranchOfficeId = bo.BranchOfficeId, FranchiseGroupId = bo.FranchiseGroupId, BranchOfficeName = bo.BranchOfficeName, BranchOfficeCode = bo.BranchOfficeCode, BranchOfficeAddress = (bo.Street != string.Empty ? "Domicilio: " + bo.Street + " " + bo.StreetNumber + ", " : string.Empty) +
                                                                                                                                                                                                                                   (bo.Floor != string.Empty ? "Piso: " + bo.Floor + " " : string.Empty) +
                                                                                                                                                                                                                                   (bo.Apartment != string.Empty ? "Dpto: " + bo.Apartment + " " : string.Empty) +
                                                                                                                                                                                                                                   (bo.Neighborhood != string.Empty ? "Barrio: " + bo.Neighborhood + ", " : string.Empty), BranchOfficeCity = bo.City, BranchOfficeState = bo.State, BranchOfficeRegion = bo.Region, BranchOfficeCountry = bo.Country, BranchOfficePhones = bo.Phones.Aggregate(string.Empty, (current, p) => (current != string.Empty ? current + ", " : current) + p), BranchOfficeActivatedDate = bo.ActivatedDate, BranchOfficeDeactivatedDate = bo.DeactivatedDate, FranchiseGroupName = fg == null ? default : fg.FranchiseGroupName, FranchiseGroupCode = fg == null ? default : fg.FranchiseGroupCode, FranchiseGroupEmail = fg == null ? default : fg.FranchiseGroupEmail, FranchiseGroupAddress = fg == null ? default : fg.FranchiseGroupAddress, FranchiseGroupCity = fg == null ? default : fg.FranchiseGroupCity, FranchiseGroupState = fg == null ? default : fg.FranchiseGroupState, FranchiseGroupRegion = fg == null ? default : fg.FranchiseGroupRegion, FranchiseGroupCountry = fg == null ? default : fg.FranchiseGroupCountry, FranchiseGroupPhones = fg == null ? default : fg.FranchiseGroupPhones };

            // Id2 of each card count measure is treated as the branch office id in every join
            // below.
            var cardCount = from cc in Measures.CardCount.Distinct()
                            select new { BranchOfficeId = cc.Id2, CardCount = cc.Value };

            // Each branch gets a row, with CardCount 0 when no measure matches. If two measure
            // rows share a branch id, the branch appears twice here and in every later join.
            var cardCounts = from bo in Dimensions.BranchOffice.Distinct()
                             join cc in cardCount on bo.BranchOfficeId equals cc.BranchOfficeId into join1
                             from cc in join1.DefaultIfEmpty()
                             select new { BranchOfficeId = bo.BranchOfficeId, CardCount = cc == null ? 0 : cc.CardCount };

            // ToArray runs this query once, and both averageTickets and the final query reuse the
            // array.
            var saleCounts = (from bo in Dimensions.BranchOffice.Distinct()
                              join sc in Measures.SaleCount on bo.BranchOfficeId equals sc.Id2 into join1
                              from sc in join1.DefaultIfEmpty()
                              select new { BranchOfficeId = bo.BranchOfficeId, SaleCount = sc == null ? 0 : sc.Value }).ToArray();

            // Each branch gets a row, with CustomerCount 0 when no DifferentCustomerWithSalesCount
            // measure matches.
            var differntCustomerWithSaleCounts = from bo in Dimensions.BranchOffice.Distinct()
                                                 join dc in Measures.DifferentCustomerWithSalesCount on bo.BranchOfficeId equals dc.Id2 into join1
                                                 from dc in join1.DefaultIfEmpty()
                                                 select new { BranchOfficeId = bo.BranchOfficeId, CustomerCount = dc == null ? 0 : dc.Value };

            // Each branch gets a row, with AffiliatedCount 0 when no CustomerAffiliatedCount
            // measure matches.
            var customerAffiliatedCounts = from bo in Dimensions.BranchOffice.Distinct()
                                           join ac in Measures.CustomerAffiliatedCount on bo.BranchOfficeId equals ac.Id2 into join1
                                           from ac in join1.DefaultIfEmpty()
                                           select new { BranchOfficeId = bo.BranchOfficeId, AffiliatedCount = ac == null ? 0 : ac.Value };

            // Each branch gets a row, with TotWeight 0 when no TotWeightGrams measure matches.
            var totWeight = from bo in Dimensions.BranchOffice.Distinct()
                            join tw in Measures.TotWeightGrams on bo.BranchOfficeId equals tw.Id2 into join1
                            from tw in join1.DefaultIfEmpty()
                            select new { BranchOfficeId = bo.BranchOfficeId, TotWeight = tw == null ? 0 : tw.Value };

            // totWeight and saleCounts each come from the same branch list, so every branch finds
            // a row in both. The second join keys on tw's branch id. A sale count of zero gives an
            // average of 0 instead of dividing. For example, TotWeight 5000 with SaleCount 4 gives
            // 5000 / 4 = 1250.
            var averageTickets = from bo in Dimensions.BranchOffice.Distinct()
                                 join tw in totWeight on bo.BranchOfficeId equals tw.BranchOfficeId into join1
                                 from tw in join1.DefaultIfEmpty()
                                 join sc in saleCounts on tw.BranchOfficeId equals sc.BranchOfficeId into join2
                                 from sc in join2.DefaultIfEmpty()
                                 select new { BranchOfficeId = sc.BranchOfficeId, AverageTicket = sc.SaleCount == 0 ? 0 : tw.TotWeight / sc.SaleCount };

            // Each join keys on the branch id carried by the row just joined (cc, then sc, then
            // dc, then ac), so one id flows through the chain. The last join, to averageTickets,
            // has no DefaultIfEmpty, so it is an inner join: a branch without an average ticket
            // row is dropped. AverageTicket is cast to decimal for BranchOfficeGramsAverageTicket.
            var report022ComposeListGrouped = from bo in branchOffices.Distinct()
                                              join cc in cardCounts on bo.BranchOfficeId equals cc.BranchOfficeId into join1
                                              from cc in join1.DefaultIfEmpty()
                                              join sc in saleCounts on cc.BranchOfficeId equals sc.BranchOfficeId into join2
                                              from sc in join2.DefaultIfEmpty()
                                              join dc in differntCustomerWithSaleCounts on sc.BranchOfficeId equals dc.BranchOfficeId into join3
                                              from dc in join3.DefaultIfEmpty()
                                              join ac in customerAffiliatedCounts on dc.BranchOfficeId equals ac.BranchOfficeId into join4
                                              from ac in join4.DefaultIfEmpty()
                                              join at in averageTickets on ac.BranchOfficeId equals at.BranchOfficeId
                                              select new Report022Compose { FranchiseGroupName = bo.FranchiseGroupName, FranchiseGroupCode = bo.FranchiseGroupCode, FranchiseGroupEmail = bo.FranchiseGroupEmail, FranchiseGroupAddress = bo.FranchiseGroupAddress, FranchiseGroupCity = bo.FranchiseGroupCity, FranchiseGroupState = bo.FranchiseGroupState, FranchiseGroupCountry = bo.FranchiseGroupCountry, FranchiseGroupRegion = bo.FranchiseGroupRegion, FranchiseGroupPhones = bo.FranchiseGroupPhones,
                                                                                                            BranchOfficeName = bo.BranchOfficeName, BranchOfficeCode = bo.BranchOfficeCode, BranchOfficeAddress = bo.BranchOfficeAddress, BranchOfficeCity = bo.BranchOfficeCity, BranchOfficeState = bo.BranchOfficeState, BranchOfficeCountry = bo.BranchOfficeCountry, BranchOfficeRegion = bo.BranchOfficeRegion, BranchOfficePhones = bo.BranchOfficePhones, BranchOfficeActivatedDate = bo.BranchOfficeActivatedDate, BranchOfficeDeactivatedDate = bo.BranchOfficeDeactivatedDate,
                                                                                                            BranchOfficeCardCount = cc.CardCount,
                                                                                                            BranchOfficeSaleCount = sc.SaleCount,
                                                                                                            BranchOfficeDifferentCustomerWithSalesCount = dc.CustomerCount,
                                                                                                            BranchOfficeCustomerAffiliatedCount = ac.AffiliatedCount, BranchOfficeGramsAverageTicket = (decimal)at.AverageTicket };

            // This is the point where the deferred queries above actually run, including every
            // Distinct and join.
            return report022ComposeListGrouped.ToList();
        }
    }
}
