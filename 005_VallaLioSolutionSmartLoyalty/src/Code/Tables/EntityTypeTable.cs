/*
 * Defines a code table with two customer kinds, ordinary and special. Each is a CodeItem whose
 * Code is taken from the nested static Code class and whose Name is a Spanish label.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    [CodeTableExtend]
    public class EntityTypeTable : CodeTable
    {
        /// <summary>
        /// The constants let callers compare stored codes without creating a table instance.
        /// </summary>
        public static class Code
        {
            public const string Customer = "Customer";
            public const string SpecialCustomer = "SpecialCustomer";
        }

        public EntityTypeTable()
        {
        }

        public readonly CodeItem Customer = new CodeItem
        {
            Code = Code.Customer,
            Name = "Cliente"
        };

        public readonly CodeItem SpecialCustomer = new CodeItem
        {
            Code = Code.SpecialCustomer,
            Name = "Cliente Especial"
        };
    }
}
