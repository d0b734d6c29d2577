/*
 * Holds the five marital status values allowed for AttributeTable.MaritalStatus, keyed by English
 * codes with Spanish labels whose (a) suffix covers both genders. The table has no Code struct, so
 * callers compare against the fields' Code strings.
 */
using VallaLio.Seed.CodeTable;
using System;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class MaritalStatusTable : CodeTable
    {
        public readonly CodeItem Single = new CodeItem { Code = "Single", Name = "Soltero(a)" };
        public readonly CodeItem Married = new CodeItem { Code = "Married", Name = "Casado(a)" };
        public readonly CodeItem Separated = new CodeItem { Code = "Separated", Name = "Separado(a)" };
        public readonly CodeItem Widowed = new CodeItem { Code = "Widowed", Name = "Viudo(a)" };
        public readonly CodeItem Partner = new CodeItem { Code = "Partner", Name = "Conviviente" };
    }
}
