/*
 * Internal report row for one pending affiliate, with identity, contact details, uid code and
 * serie, activation date, a postal address, its location and parent location, plus a region and
 * two counts.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    class Report023Compose
    {
        public Guid CustPendAffiliateId { get; set; }

        public string CustPendAffiliateName { get; set; }

        public string CustPendAffiliateLastName { get; set; }

        public string CustPendAffiliateGenderCode { get; set; }

        /// <summary>
        /// BirthDate is a DateTime while ActivatedDate below is a DateTimeOffset, so only the
        /// activation date keeps an offset.
        /// </summary>
        public DateTime CustPendAffiliateBirthDate { get; set; }

        public string CustPendAffiliateEMail { get; set; }

        public string CustPendAffiliateUidCode { get; set; }

        public string CustPendAffiliateUidSerie { get; set; }

        public DateTimeOffset CustPendAffiliateActivatedDate { get; set; }

        public string CustPendAffiliateAddressStreet { get; set; }

        public string CustPendAffiliateAddressStreetNumber { get; set; }

        public string CustPendAffiliateAddressApartment { get; set; }

        public string CustPendAffiliateAddressZipCode { get; set; }

        /// <summary>
        /// The location and parent location ids are nullable but RegionId is not, so a row always
        /// has a region id even when it has no location.
        /// </summary>
        public int? CustPendAffiliateAddressLocationId { get; set; }

        public string CustPendAffiliateLocationName { get; set; }

        public string CustPendAffiliateLocationTypeCode { get; set; }

        public string CustPendAffiliateAddressOtherCity { get; set; }

        public string CustPendAffiliateAddressFloor { get; set; }

        public string CustPendAffiliateAddressNeighborhood { get; set; }

        public int? CustPendAffiliateParentLocationId { get; set; }

        public string CustPendAffiliateParentLocationName { get; set; }

        public int CustPendAffiliateCount { get; set; }

        public int RegionId { get; set; }

        public string RegionName { get; set; }

        public int CustPendAffiliateCountByLocation { get; set; }

        /// <summary>
        /// A string form of the activation date, kept next to the DateTimeOffset; nothing here
        /// keeps the two in step.
        /// </summary>
        public string CustPendAffActivatedDateString { get; set; }
    }
}
