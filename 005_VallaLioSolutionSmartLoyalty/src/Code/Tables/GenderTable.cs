/*
 * Defines the two gender values used by AttributeTable.Gender; the nested Code struct repeats
 * their codes as constants that have to stay equal to the items' Code strings.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class GenderTable : CodeTable
    {
        public readonly CodeItem Male = new CodeItem { Code = "Male", Name = "Masculino" };

        public readonly CodeItem Female = new CodeItem { Code = "Female", Name = "Femenino" };

        public struct Code
        {
            public const string Male = "Male";
            public const string Female = "Female";
        }
    }
}
