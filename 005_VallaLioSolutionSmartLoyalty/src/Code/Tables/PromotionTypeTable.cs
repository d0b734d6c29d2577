/*
 * Promotion pricing kinds: fixed price, fixed discount and percent discount.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class PromotionTypeTable : CodeTable
    {
        /// <summary>
        /// Description holds a numeric string rather than text, and the values do not follow
        /// declaration order: FixedPrice is 0, PercentDiscount is 1 and FixedDiscount is 2.
        /// </summary>
        public readonly CodeItem FixedPrice = new CodeItem { Code = "FixedPrice", Name = "Precio Fijo", Description = "0" };
        public readonly CodeItem FixedDiscount = new CodeItem { Code = "FixedDiscount", Name = "Descuento Fijo", Description = "2" };
        public readonly CodeItem PercentDiscount = new CodeItem { Code = "PercentDiscount", Name = "Porcentaje de Descuento", Description = "1" };
    }
}
