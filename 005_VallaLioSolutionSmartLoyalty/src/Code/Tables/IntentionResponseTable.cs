/*
 * Possible responses when a card or customer is checked, each a Code with a short Spanish Name.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class IntentionResponseTable : CodeTable
    {
        public readonly CodeItem InvalidCustomer = new CodeItem { Code = "InvalidCustomer", Name = "Cliente invalido." };
        /// <summary>
        /// Customer stands for a complete customer, and the pending and deactivated states below
        /// have separate codes. WebPending's Name is in English, unlike the rest.
        /// </summary>
        public readonly CodeItem Customer = new CodeItem { Code = "Customer", Name = "Cliente completo." };
        public readonly CodeItem ExchangeDeactivated = new CodeItem { Code = "ExchangeDeactivated", Name = "Tarjeta con canjes desactivados." };
        public readonly CodeItem CardDeactivated = new CodeItem { Code = "CardDeactivated", Name = "Tarjeta desactivada." };
        public readonly CodeItem CardPending = new CodeItem { Code = "CardPending", Name = "Tarjeta pendiente." };
        public readonly CodeItem WebPending = new CodeItem { Code = "WebPending", Name = "Web pending." };
    }
}
