/*
 * Defines the two staff kinds, franchise and group. AttributeTable.StaffType is a plain CodeItem,
 * so nothing in the types ties that attribute to this table.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class StaffTypeTable : CodeTable
    {
        public readonly CodeItem FranchiseStaff = new CodeItem { Code = "FranchiseStaff", Name = "Staff de franquicia." };
        public readonly CodeItem GroupStaff = new CodeItem { Code = "GroupStaff", Name = "Staff de grupo." };

    }
}
