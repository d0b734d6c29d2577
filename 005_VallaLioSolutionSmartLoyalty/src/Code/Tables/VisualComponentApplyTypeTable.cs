/*
 * Scope levels a visual component can apply to: branch office, franchise group, region or
 * location. Codes and Spanish Names are shared with the article and exchange-option apply tables.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class VisualComponentApplyTypeTable
    {
        public readonly CodeItemAttribute<CodeTable> BranchOffice = new CodeItemAttribute<CodeTable> { Code = "BranchOffice", Name = "Franquicia" };
        public readonly CodeItemAttribute<CodeTable> FranchiseGroup = new CodeItemAttribute<CodeTable> { Code = "FranchiseGroup", Name = "Franquiciado" };
        public readonly CodeItemAttribute<CodeTable> Region = new CodeItemAttribute<CodeTable> { Code = "Region", Name = "Región" };
        public readonly CodeItemAttribute<CodeTable> Location = new CodeItemAttribute<CodeTable> { Code = "Location", Name = "Localidad" };
    }
}
