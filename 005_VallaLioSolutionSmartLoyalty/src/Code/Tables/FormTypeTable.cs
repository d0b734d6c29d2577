/*
 * Defines a code table for two form types: web preloading of data, and data entry for a special
 * member. Codes come from the nested Code struct, and Names are Spanish labels shown to users.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    [CodeTableExtend]
    public class FormTypeTable : CodeTable
    {
        public struct Code
        {
            public const string SelfManagement = "SelfManagement";
            public const string Special = "Special";
        }

        public FormTypeTable()
        {
        }

        public readonly CodeItem SelfManagement = new CodeItem
        {
            Code = Code.SelfManagement,
            Name = "Precarga de datos por Web"
        };

        public readonly CodeItem Special = new CodeItem
        {
            Code = Code.Special,
            Name = "Carga de datos de socio especial"
        };


    }

}
