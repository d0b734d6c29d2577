/*
 * Registers the single application code item and repeats its code string as a const in the nested
 * Code struct, where it can be used as a compile-time value.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class ApplicationTable : CodeTable
    {

        public readonly CodeItem SmartLoyalty = new CodeItem { Code = "VallaLio.Solution.SmartLoyalty", Name = "Fidelización de clientes" };

        public struct Code
        {
            public const string SmartLoyalty = "VallaLio.Solution.SmartLoyalty";
        }
    }
}
