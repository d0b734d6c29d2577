/*
 * Names the three levels of a location, country, state and city, as CodeItemAttribute<CodeTable>
 * items. These are bound to the base CodeTable type rather than to a specific value table, unlike
 * the typed attributes in AttributeTable.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class LocationTypeTable : CodeTable
    {
        public readonly CodeItemAttribute<CodeTable> Country = new CodeItemAttribute<CodeTable>{ Code = "Country", Name = "País" };
        public readonly CodeItemAttribute<CodeTable> State = new CodeItemAttribute<CodeTable>{ Code = "State", Name = "Provincia" };
        public readonly CodeItemAttribute<CodeTable> City = new CodeItemAttribute<CodeTable>{ Code = "City", Name = "Ciudad" };
    }
}
