/*
 * Describes a customer's favourite branch office: code, name, street address, location name and a
 * map point.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using System;

    public class CustomerFavoriteBranchOfficeDto
    {
        public string BranchOfficeCode { get; set; }

        public string BranchOfficeName { get; set; }

        public string AdressStreet { get; set; }

        public string AdressStreetNumber { get; set; }

        public string LocationName { get; set; }

        /// <summary>
        /// PoiLat and PoiLng are nullable, so an office can have no coordinates.
        /// </summary>
        public Nullable<double> PoiLat { get; set; }

        public Nullable<double> PoiLng { get; set; }
    }
}
