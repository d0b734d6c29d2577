/*
 * Holds the four education levels, Elementary, Secondary, Tertiary and University, that
 * AttributeTable.EducationLevel takes its values from. The table has no Code struct of constants.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class EducationLevelTable : CodeTable
    {
        public readonly CodeItem Elementary = new CodeItem { Code = "Elementary", Name = "Primario" };
        public readonly CodeItem Secondary = new CodeItem { Code = "Secondary", Name = "Secundario" };
        public readonly CodeItem Tertiary = new CodeItem { Code = "Tertiary", Name = "Terciario" };
        public readonly CodeItem University = new CodeItem { Code = "University", Name = "Universitario" };
    }
}
