/*
 * Supplies Spanish display labels for marketing-campaign member fields: identifier, name, email,
 * region, province, city, birth date and favourite franchise location. Each label has its own
 * method. MyProperty collects all eleven into one dictionary, keyed by the method name that
 * produces each label, so looking up a key and calling the method give the same text.
 */
using System.Collections.Generic;


namespace VallaLio.Solution.SmartLoyalty.Infrastructure
{
    public static class MktCampaignHelper
    {
        public static string ConsumerId()
        {
            return "Identificador del socio";
        }

        public static string FirstName()
        {
            return "Nombre del socio";
        }

        public static string LastName()
        {
            return "Apellido del socio";
        }

        public static string Email()
        {
            return "Correo del socio";
        }

        public static string RegionName()
        {
            return "Nombre de la Región";
        }

        public static string StateName()
        {
            return "Nombre de la Provincia";
        }

        public static string CityName()
        {
            return "Nombre de la Ciudad";
        }

        public static string BirthDate() {
            return "Fecha de Nacimiento";
        }

        public static string FavoriteRegion()
        {
            return "Region de Franquicia Favorita";
        }

        public static string FavoriteBranchOfficeState()
        {
            return "Provincia de Franquicia Favorita";
        }

        public static string FavoriteBranchOfficeLocation() {
            return "Localidad de Franquicia Favorita";
        }

        /// <summary>
        /// A new dictionary is built on each call, so callers may add or remove entries without
        /// changing what later callers get. The keys are case-sensitive with the default comparer.
        /// </summary>
        public static Dictionary<string, string> MyProperty()
        {
            return new Dictionary<string, string>
            {
                {"ConsumerId",  ConsumerId()},
                {"FirstName",  FirstName()},
                {"LastName",  LastName() },
                {"Email", Email() },
                {"RegionName" ,RegionName()},
                {"StateName" , StateName()},
                {"CityName" ,CityName()},
                {"BirthDate",BirthDate() },
                {"FavoriteRegion" , FavoriteRegion()},
                {"FavoriteBranchOfficeState" , FavoriteBranchOfficeState()},
                {"FavoriteBranchOfficeLocation" , FavoriteBranchOfficeLocation()}
            };
        }
    }
}
