/*
 * Two service identities, SaleProvider and SaleManagementProvider, whose Code and Name are the
 * same string.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class AuthServicesTable : CodeTable
    {
        public readonly CodeItem SaleProvider = new CodeItem { Code = Code.SaleProvider, Name = "SaleProvider" };
        public readonly CodeItem SaleManagementProvider = new CodeItem { Code = Code.SaleManagementProvider, Name = "SaleManagementProvider" };



        /// <summary>
        /// The nested constants feed the items' Codes, so each const and its item hold identical
        /// values.
        /// </summary>
        public struct Code
        {
            public const string SaleProvider = "SaleProvider";
            public const string SaleManagementProvider = "SaleManagementProvider";
        }
    }
}
