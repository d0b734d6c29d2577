/*
 * Code table of account recovery questions about the customer's loyalty history and recent
 * purchases. Each item pairs a Code with the Spanish question text in Description and leaves Name
 * unset.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class AccountRecoveryConsumptionQuestionTypeTable : CodeTable
    {
        /// <summary>
        /// Franchise asks where the customer was enrolled. Where they got their last card and where
        /// they last bought are separate items, LastCardFranchise and LastConsumptionFranchise.
        /// </summary>
        public readonly CodeItem Franchise = new CodeItem { Code = "Franchise", Description = "¿Franquicia donde se fidelizó?" };
        public readonly CodeItem LastCardFranchise = new CodeItem { Code = "LastCardFranchise", Description = "¿Franquicia donde obtuvo su última tarjeta?" };
        public readonly CodeItem LastConsumptionFranchise = new CodeItem { Code = "LastConsumptionFranchise", Description = "¿Franquicia donde realizó su último consumo?" };
        public readonly CodeItem LastConsumptionDay = new CodeItem { Code = "LastConsumptionDay", Description = "¿Cuál fue la fecha/día del último consumo?" };
        public readonly CodeItem FidelizationMonthYear = new CodeItem { Code = "FidelizationMonthYear", Description = "¿Año y mes de fidelización?" };
        public readonly CodeItem Exchange = new CodeItem { Code = "Exchange", Description = "¿Realizó algún canje?" };
        /// <summary>
        /// The 15-day window exists only in this question's wording; no number in this table holds
        /// it.
        /// </summary>
        public readonly CodeItem Consumption = new CodeItem { Code = "Consumption", Description = "¿Realizó algún consumo en los últimos 15 días?" };
        public readonly CodeItem ConsumptionProducts = new CodeItem { Code = "ConsumptionProducts", Description = "¿Productos del último consumo?" };
    }
}
