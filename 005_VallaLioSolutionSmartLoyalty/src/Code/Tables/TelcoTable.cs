/*
 * Lists four telephone carriers whose Code and Name are the same string, so the displayed label is
 * the code itself. No attribute in AttributeTable is typed to this table.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class TelcoTable : CodeTable
    {
        public readonly CodeItem Personal = new CodeItem { Code = "Personal", Name = "Personal" };
        public readonly CodeItem Claro = new CodeItem { Code = "Claro", Name = "Claro" };
        public readonly CodeItem Movistar = new CodeItem { Code = "Movistar", Name = "Movistar" };
        public readonly CodeItem Nextel = new CodeItem { Code = "Nextel", Name = "Nextel" };
    }
}
