/*
 * Customer groups a loyalty rule can target. Each is a CodeItemAttribute with a camelCase Code, a
 * Spanish Name and a Description of who it applies to.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class LoyaltyTypeTable : CodeTable
    {
        /// <summary>
        /// Covers card-pending customers who were converted to complete customers.
        /// </summary>
        public readonly CodeItemAttribute<CodeTable> CardPendingCustomer = new CodeItemAttribute<CodeTable>
        {
            Code = "cardPendingCustomer",
            Name = "Socios salón completos",
            Description = "Aplica a socios card pending convertidos a completos"
        };

        /// <summary>
        /// The Description marks this group as a single run ("proceso único") for web and app
        /// customers.
        /// </summary>
        public readonly CodeItemAttribute<CodeTable> WebAndAppCustomer = new CodeItemAttribute<CodeTable>
        {
            Code = "webAndAppCustomer",
            Name = "Socios web y app",
            Description = "Aplica a socios web y app (proceso único)"
        };

        public readonly CodeItemAttribute<CodeTable> AllNewCustomer = new CodeItemAttribute<CodeTable>
        {
            Code = "allNewCustomer",
            Name = "Todos los socios nuevos",
            Description = "Aplica a socios nuevos",
        };

        /// <summary>
        /// The field name drops the word "complete", but the Code keeps it:
        /// completeCustomersOfParaguay.
        /// </summary>
        public readonly CodeItemAttribute<CodeTable> CustomersOfParaguay = new CodeItemAttribute<CodeTable>
        {
            Code = "completeCustomersOfParaguay",
            Name = "Socios completos de Paraguay",
            Description = "Aplica a socios completos de Paraguay",
        };
    }
}
