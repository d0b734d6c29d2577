/*
 * Code table of alert kinds, built as CodeItemAttribute items with a Code and a Spanish Name.
 * Field names differ from codes: MaxByDay is stored as AmountBuysPerDay and SalesByWeek as
 * AmountBuysPerWeek.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    public class AlertTypeTable : CodeTable
    {
        /// <summary>
        /// These are instance readonly fields, not static ones, so each table object builds its own
        /// item instances when it is constructed.
        /// </summary>
        public readonly CodeItemAttribute<CodeTable> MaxByDay = new CodeItemAttribute<CodeTable> { Code = "AmountBuysPerDay", Name = "Máxima compra por día" };
        public readonly CodeItemAttribute<CodeTable> SalesByWeek = new CodeItemAttribute<CodeTable> { Code = "AmountBuysPerWeek", Name = "Compras por semana" };
        public readonly CodeItemAttribute<CodeTable> KgBySale = new CodeItemAttribute<CodeTable> { Code = "AmountKgPerBuy", Name = "Kilos por compra" };
        public readonly CodeItemAttribute<CodeTable> PointsBySale = new CodeItemAttribute<CodeTable> { Code = "AmountPointsPerBuy", Name = "Puntos por compra" };
        public readonly CodeItemAttribute<CodeTable> PromotionsBySale = new CodeItemAttribute<CodeTable> { Code = "AmountPromotionPerBuy", Name = "Promociones por compra" };
        public readonly CodeItemAttribute<CodeTable> KgPerDay = new CodeItemAttribute<CodeTable> { Code = "AmountKgPerDay", Name = "Gramos por día" };
        public readonly CodeItemAttribute<CodeTable> MaxGramsPerBuy = new CodeItemAttribute<CodeTable> { Code = "MaxGramsPerBuy", Name = "Máximo Kgs por compra" };
        public readonly CodeItemAttribute<CodeTable> TotalGramsPerBuy = new CodeItemAttribute<CodeTable> { Code = "TotalGramsPerBuy", Name = "Total Kgs por compra" };
    }
}
