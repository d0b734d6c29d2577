/*
 * Declares two tables named for promotions. One lists the scopes a promotion can apply to: branch
 * office, franchise group, region and location. The other names start and end bounds, as dates and
 * as minutes. Unlike the other tables, both use inline string literals as codes instead of
 * constants in a nested Code type, so changing a code means editing the literal itself.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    /// <summary>
    /// This class does not derive from CodeTable. Its entries are
    /// CodeItemAttribute&lt;CodeTable&gt; values rather than CodeItem.
    /// </summary>
    [CodeTableExtend]
    public class PromotionApplyTypeTable
    {
        public readonly CodeItemAttribute<CodeTable> BranchOffice = new CodeItemAttribute<CodeTable>
        {
            Code = "BranchOffice",
            Name = "Franquicia"
        };

        public readonly CodeItemAttribute<CodeTable> FranchiseGroup = new CodeItemAttribute<CodeTable>
        {
            Code = "FranchiseGroup",
            Name = "Franquiciado"
        };

        public readonly CodeItemAttribute<CodeTable> Region = new CodeItemAttribute<CodeTable>
        {
            Code = "Region",
            Name = "Región"
        };

        public readonly CodeItemAttribute<CodeTable> Location = new CodeItemAttribute<CodeTable>
        {
            Code = "Location",
            Name = "Localidad"
        };

        public PromotionApplyTypeTable()
        {

        }
    }

    [CodeTableExtend]
    public class PromotionQueryTable : CodeTable
    {
        /// <summary>
        /// Codes here are shortened literals, such as "StartingD" for the start date and
        /// "StartingM" for the start minute, so callers must match these exact strings.
        /// </summary>
        public readonly CodeItem StartingDate = new CodeItem
        {
            Code = "StartingD",
            Name = "Fecha Inicio"
        };

        public readonly CodeItem ExpiringDate = new CodeItem
        {
            Code = "ExpiringD",
            Name = "Fecha Fin"
        };

        public readonly CodeItem StartingMinute = new CodeItem
        {
            Code = "StartingM",
            Name = "Minuto Inicio"
        };

        public readonly CodeItem ExpiringMinute = new CodeItem
        {
            Code = "ExpiringM",
            Name = "Minuto Fin"
        };

        public PromotionQueryTable()
        {

        }
    }
}
