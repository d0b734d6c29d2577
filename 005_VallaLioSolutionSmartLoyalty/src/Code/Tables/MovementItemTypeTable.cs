/*
 * Defines a code table for the kinds of items on a movement: sale, promotion and exchange. Each
 * kind pairs a nested Code constant with a Spanish label.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    [CodeTableExtend]
    public class MovementItemTypeTable : CodeTable
    {
        public struct Code
        {
            public const string SaleItem = "SaleItem";
            public const string Promotion = "Promotion";
            public const string Exchange = "Exchange";
        }

        public MovementItemTypeTable()
        {
        }

        /// <summary>
        /// The field is named Sale, but its code is the SaleItem constant, so the stored value
        /// reads "SaleItem" rather than "Sale".
        /// </summary>
        public readonly CodeItem Sale = new CodeItem
        {
            Code = Code.SaleItem,
            Name = "Item de venta"
        };

        public readonly CodeItem Promotion = new CodeItem
        {
            Code = Code.Promotion,
            Name = "Item de Promoción"
        };

        public readonly CodeItem Exchange = new CodeItem
        {
            Code =Code.Exchange,
            Name = "Item de Canje"
        };
    }
}
