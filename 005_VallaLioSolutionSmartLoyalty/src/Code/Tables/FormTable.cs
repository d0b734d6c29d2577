/*
 * Defines a code table for two form variants, complete and reduced. Each variant pairs a constant
 * code string from the nested Code struct with a Spanish display name.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    [CodeTableExtend]
    public class FormTable : CodeTable
    {
        /// <summary>
        /// Each constant is used as its matching item's Code, so the two must stay identical.
        /// </summary>
        public struct Code
        {
            public const string Complete = "Complete";
            public const string Limited = "Limited";
        }

        public FormTable()
        {
        }

        public readonly CodeItem Complete = new CodeItem
        {
            Code = Code.Complete,
            Name = "Completo"
        };

        public readonly CodeItem Limited = new CodeItem
        {
            Code = Code.Limited,
            Name = "Reducido"
        };
    }
}
