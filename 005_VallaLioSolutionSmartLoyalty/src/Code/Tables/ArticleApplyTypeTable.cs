/*
 * Scope levels an article can apply to: branch office, franchise group, region and location, each
 * a Code with a Spanish Name. The same four codes and names appear in ExchangeOptionApplyTypeTable
 * and VisualComponentApplyTypeTable.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class ArticleApplyTypeTable
    {
        public readonly CodeItemAttribute<CodeTable> BranchOffice = new CodeItemAttribute<CodeTable> { Code = "BranchOffice", Name = "Franquicia" };
        public readonly CodeItemAttribute<CodeTable> FranchiseGroup = new CodeItemAttribute<CodeTable> { Code = "FranchiseGroup", Name = "Franquiciado" };
        public readonly CodeItemAttribute<CodeTable> Region = new CodeItemAttribute<CodeTable> { Code = "Region", Name = "Región" };
        public readonly CodeItemAttribute<CodeTable> Location = new CodeItemAttribute<CodeTable> { Code = "Location", Name = "Localidad" };
    }
}
