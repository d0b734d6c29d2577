/*
 * Builds the rows of report 023, one per pending affiliate customer, with two counts attached to
 * each row. It first makes two lookup lists: how many distinct measure rows share each parent
 * location id, and how many distinct customers share each address location. It then copies each
 * customer's fields into a Report023Compose row and looks up that row's two counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension;
using VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Report
{
    internal class Report023
        : Report<
            Report023Dimension,
            Report023Measure,
            Report023Compose>
    {
        public override ICollection<Report023Compose> Compose()
        {
            // Grouping keeps only a.cpa, so each count is the number of distinct measure rows with
            // that Id1, not the number of joined customers; a group join yields one element per
            // outer row.
            List<db<int,int>> groupCustPendAffiliateParentLoc
                = (from cpa in Measures.CostumerPendingAffiliateByDate.Distinct()
                    join j1 in Dimensions.CustomerPendingAffiliate on cpa.Id1 equals j1.ParentLocationId
                       into dcpa
                       select new da<OneDimension<int, int>, IEnumerable<CustomerPendingAffiliate>> (cpa, dcpa) into a
                     group a.cpa by a.cpa.Id1 into g
                   select new db<int, int>(g.Key, g.Count() )).ToList();

            // A null AddressLocationId forms its own group, and int? equality treats null as equal
            // to null, so customers with no location still find a count. For example, three
            // customers at location 7 give that location a count of 3.
            List<dd<int?, int>> groupCustPendAffiliateLocation = (from cpa in Dimensions.CustomerPendingAffiliate.Distinct()
                group cpa by cpa.AddressLocationId into g
                select new dd<int?,int> (g.Key, g.Count() )).ToList();


            return ( from cp in Dimensions.CustomerPendingAffiliate select new Report023Compose
            {
                CustPendAffiliateId = cp.CustPendAffiliateId,
                CustPendAffiliateName = cp.FirstName,
                CustPendAffiliateLastName = cp.LastName,
                CustPendAffiliateBirthDate = cp.BirthDate,
                CustPendAffiliateUidCode = cp.UidCode,
                CustPendAffiliateUidSerie = cp.UidSerie,
                CustPendAffiliateGenderCode = cp.GenderCode,
                CustPendAffiliateEMail = cp.EMail,
                CustPendAffiliateActivatedDate = cp.ActivatedDate,
                CustPendAffiliateAddressZipCode = cp.AddressZipCode,
                CustPendAffiliateAddressLocationId = cp.AddressLocationId,
                CustPendAffiliateLocationName = cp.LocationName,
                CustPendAffiliateLocationTypeCode = cp.LocationTypeCode,
                CustPendAffiliateAddressStreet = cp.AddressStreet,
                CustPendAffiliateAddressStreetNumber = cp.AddressStreetNumber,
                CustPendAffiliateAddressApartment = cp.AddressApartment,
                CustPendAffiliateAddressFloor = cp.AddressFloor,
                CustPendAffiliateAddressNeighborhood = cp.AddressNeighborhood,
                CustPendAffiliateParentLocationId = cp.ParentLocationId,
                CustPendAffiliateParentLocationName = cp.ParentLocationName,
                CustPendAffiliateCount = groupCustPendAffiliateParentLoc.Where(d => d.parenLocationId == cp.ParentLocationId).Select(d=> d.LocationTotal).Take(1).Single(),
                RegionId = cp.RegionId,
                RegionName = cp.RegionName,
                CustPendAffiliateCountByLocation = groupCustPendAffiliateLocation.Where(d => d.LocationId == cp.AddressLocationId).Select(d => d.LocationCount).Take(1).Single(),
                CustPendAffActivatedDateString = cp.ActivatedDate.UtcDateTime.ToShortDateString()
            }).Distinct().ToList();
        }
    }
}
