/*
 * Defines a code table with a single holiday entry, whose code string comes from the nested Code
 * constant and whose display name is Spanish.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    [CodeTableExtend]
    public class CalendarDateTypeTable : CodeTable
    {
        public readonly CodeItem Holiday = new CodeItem
        {
            Code = Code.Holiday,
            Name = "Feriado"
        };

        public struct Code
        {
            public const string Holiday = "Holiday";
        }

        public CalendarDateTypeTable()
        {
        }
    }
}
