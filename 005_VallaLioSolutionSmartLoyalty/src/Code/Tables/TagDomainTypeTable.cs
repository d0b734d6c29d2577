/*
 * Domains a tag can belong to: marketing campaigns or surveys.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class TagDomainTypeTable
    {
        public readonly CodeItem MktCampaign = new CodeItem { Code = "MktCampaign" };
        public readonly CodeItem Survey = new CodeItem { Code = "Survey" };
    }
}
