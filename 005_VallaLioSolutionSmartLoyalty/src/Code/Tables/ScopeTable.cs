/*
 * Lists the four scopes allowed for AttributeTable.Scope. Here each Name repeats its Code in
 * English, unlike the Spanish labels elsewhere, and the Customer code also appears as a role code
 * in StaffRoleTable.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class ScopeTable : CodeTable
    {
        public readonly CodeItem VallaLio = new CodeItem { Code = "VallaLio", Name = "VallaLio" };

        public readonly CodeItem Franchise = new CodeItem { Code = "Franchise", Name = "Franchise" };
        
        public readonly CodeItem Customer = new CodeItem { Code = "Customer", Name = "Customer" };
        
        public readonly CodeItem Group = new CodeItem { Code = "Group", Name = "Group" };
                
    }
}
