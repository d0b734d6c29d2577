/*
 * Catalog of prize items: an OLED TV, a washer-dryer and two smart TV sizes.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class LgGiftTypeTable : CodeTable
    {
        public readonly CodeItem TvOled = new CodeItem { Code = "TvOled", Name = "TV Oled" };
        public readonly CodeItem Lavasecarropas = new CodeItem { Code = "Lavasecarropas", Name = "Lavasecarropas" };
        /// <summary>
        /// The screen size is part of the code itself, SmartTv49 or SmartTv43, so each new size
        /// needs its own item.
        /// </summary>
        public readonly CodeItem SmartTv49 = new CodeItem { Code = "SmartTv49", Name = "Smart TV 49 pulgadas" };
        public readonly CodeItem SmartTv43 = new CodeItem { Code = "SmartTv43", Name = "Smart TV 43 pulgadas" };
    }
}
