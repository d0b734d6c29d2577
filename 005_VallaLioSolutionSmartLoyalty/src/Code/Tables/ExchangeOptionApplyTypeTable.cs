/*
 * Scope levels an exchange option can apply to: branch office, franchise group, region and
 * location. Codes and Spanish Names are identical to those in ArticleApplyTypeTable and
 * VisualComponentApplyTypeTable.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class ExchangeOptionApplyTypeTable
    {
        public readonly CodeItemAttribute<CodeTable> BranchOffice = new CodeItemAttribute<CodeTable> { Code = "BranchOffice", Name = "Franquicia" };
        public readonly CodeItemAttribute<CodeTable> FranchiseGroup = new CodeItemAttribute<CodeTable> { Code = "FranchiseGroup", Name = "Franquiciado" };
        public readonly CodeItemAttribute<CodeTable> Region = new CodeItemAttribute<CodeTable> { Code = "Region", Name = "Región" };
        public readonly CodeItemAttribute<CodeTable> Location = new CodeItemAttribute<CodeTable> { Code = "Location", Name = "Localidad" };
    }
}
