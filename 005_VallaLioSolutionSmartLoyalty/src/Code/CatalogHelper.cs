/*
 * Supplies fixed Spanish column labels, one static method per label; MyProperty gathers them into
 * a dictionary keyed by each method's name.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Code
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
        /// Each call builds a new dictionary. Because keys come from nameof, renaming a method
        /// renames its key; for example "Dni" maps to "Número Documento".
        /// </summary>
        public static Dictionary<string, string> MyProperty()
        {
            return new Dictionary<string, string>()
                {
                    {nameof(Tipo), Tipo()},
                    {nameof(Dni), Dni()},
                    {nameof(Resultado), Resultado()},
                    {nameof(Detalle), Detalle()}
                }
            ;
        }
    }
}
