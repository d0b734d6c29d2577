/*
 * Maps the short keys "Tipo", "Dni", "Resultado" and "Detalle" to Spanish display labels, exposed
 * both as single methods and as one dictionary.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Infrastructure
{
    public static class CatalogHelper
    {
        public static string Tipo()
        {
            return "Tipo Documento";
        }

        public static string Dni()
        {
            return "Número Documento";
        }

        public static string Resultado()
        {
            return "Resultado del registro";
        }

        public static string Detalle()
        {
            return "Detalle";
        }

        /// <summary>
        /// Each call builds a new dictionary, so a caller that changes it doesn't affect others.
        /// </summary>
        public static Dictionary<string, string> MyProperty()
        {
            return new Dictionary<string, string>
            {
                {"Tipo",Tipo()},
                {"Dni",Dni()},
                {"Resultado",Resultado()},
                {"Detalle", Detalle()}
            };
        }
    }
}
