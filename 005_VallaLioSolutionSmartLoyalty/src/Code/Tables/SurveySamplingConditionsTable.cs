/*
 * Time windows for picking survey customers by how recently they bought.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class SurveySamplingConditionsTable : CodeTable
    {
        /// <summary>
        /// Each Code is the window in minutes, as a string. For example, 2 hours × 60 gives "120",
        /// and the largest, 24 hours, gives "1440".
        /// </summary>
        public readonly CodeItem TwoHours = new CodeItem { Code = "120", Name = "Que consumieron en las últimas 2 horas" };
        public readonly CodeItem FourHours = new CodeItem { Code = "240", Name = "Que consumieron en las últimas 4 horas" };
        public readonly CodeItem TwelveHours = new CodeItem { Code = "720", Name = "Que consumieron en las últimas 12 horas" };
        public readonly CodeItem TwentyFourHours = new CodeItem { Code = "1440", Name = "Que consumieron en las últimas 24 horas" };
    }
}
