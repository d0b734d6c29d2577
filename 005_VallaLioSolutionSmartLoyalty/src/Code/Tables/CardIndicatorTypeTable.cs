/*
 * Two card indicators as CodeItemAttribute items: Customers, and PendingCards, whose Name reads
 * "Clientes pendientes".
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class CardIndicatorTypeTable
    {
        public readonly CodeItemAttribute<CodeTable> Customers = new CodeItemAttribute<CodeTable> { Code = "Customers", Name = "Clientes" };
        public readonly CodeItemAttribute<CodeTable> PendingCards = new CodeItemAttribute<CodeTable> { Code = "PendingCards", Name = "Clientes pendientes" };
    }
}
