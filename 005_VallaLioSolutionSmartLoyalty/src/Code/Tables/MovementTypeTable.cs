/*
 * Defines a code table with two movement types, sale and exchange. Each is a CodeItem built from
 * the nested Code constants with a Spanish name.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    [CodeTableExtend]
    public class MovementTypeTable : CodeTable
    {
        public struct Code
        {
            public const string Sale = "Sale";
            public const string Exchange = "Exchange";
        }

        public MovementTypeTable()
        {
        }

        public readonly CodeItem Sale = new CodeItem
        {
            Code =Code.Sale,
            Name = "Venta"
        };

        /// <summary>
        /// The string "Exchange" also appears in MovementItemTypeTable, so a stored code alone does
        /// not show which table it came from.
        /// </summary>
        public readonly CodeItem Exchange = new CodeItem
        {
            Code = Code.Exchange,
            Name = "Canje"
        };
    }
}
