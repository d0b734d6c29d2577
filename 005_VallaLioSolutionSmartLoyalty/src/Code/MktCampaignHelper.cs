/*
 * Supplies fixed Spanish labels for member identity, contact, location and favourite-branch
 * fields, one static method per field. MyProperty collects all fourteen into a dictionary keyed by
 * method name.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Code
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

		/// <summary>
		/// The key stays "UidSerie" while its label names the member's DNI, so lookups must use the
		/// method name, not the label text.
		/// </summary>
		public static string UidSerie()
		{
			return "DNI del socio";
		}

		public static string Email()
		{
			return "Correo del socio";
		}

		public static string PhoneNumber()
		{
			return "Número de teléfono principal";
		}
		public static string CardNumber()
		{
			return "Número de tarjeta";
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

		public static string BirthDate()
		{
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
		public static string FavoriteBranchOfficeLocation()
		{
			return "Localidad de Franquicia Favorita";
		}


		/// <summary>
		/// Each call returns a fresh dictionary. Keys come from nameof, so "CardNumber" maps to
		/// "Número de tarjeta". A new label method is absent from the dictionary until an entry is
		/// also added here.
		/// </summary>
		public static Dictionary<string, string> MyProperty()
		{
			return new Dictionary<string, string>()
				{
					{nameof(ConsumerId), ConsumerId()},
					{nameof(FirstName), FirstName()},
					{nameof(LastName), LastName()},
					{nameof(UidSerie), UidSerie()},
					{nameof(Email), Email()},
					{nameof(PhoneNumber), PhoneNumber()},
					{nameof(CardNumber), CardNumber()},
					{nameof(RegionName), RegionName()},
					{nameof(StateName), StateName()},
					{nameof(CityName), CityName()},
					{nameof(BirthDate), BirthDate()},
					{nameof(FavoriteRegion), FavoriteRegion()},
					{nameof(FavoriteBranchOfficeState), FavoriteBranchOfficeState()},
					{nameof(FavoriteBranchOfficeLocation), FavoriteBranchOfficeLocation()}
				}
			;
		}
	}
}
