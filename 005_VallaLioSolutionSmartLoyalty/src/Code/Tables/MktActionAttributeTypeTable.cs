/*
 * Attribute keys for a marketing action that hold the mail provider group's name and its id.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class MktActionAttributeTypeTable
    {
        public readonly CodeItem MailProviderGroupName = new CodeItem { Code = "MailProviderGroupName" };
        public readonly CodeItem MailProviderGroupId = new CodeItem { Code = "MailProviderGroupId" };
    }
}
