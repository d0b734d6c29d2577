/*
 * Declares the fixed set of report attributes as CodeItem values, each pairing a code string with
 * a Spanish label, held as readonly fields of a CodeTable subclass. Most codes are literal strings
 * identical to their field names. The five alert items instead take their codes from
 * CodeConst.AlertType, so each alert attribute shares its key with the matching alert type. A
 * nested Code struct repeats four of the pending-count codes as compile-time constants, for places
 * that need a constant expression rather than a table instance.
 */
using VallaLio.Solution.SmartLoyalty.Code.Tables;
using VallaLio.Seed.CodeTable;


namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
	/// <summary>
	/// Every item is a readonly instance field initialized inline, so each new ReportAttributeTable
	/// builds its own CodeItem objects, and the fields cannot be reassigned after the constructor
	/// finishes.
	/// </summary>
	public class ReportAttributeTable : CodeTable
	{
        /// <summary>
        /// In this block the Code string is the key that identifies the attribute and is written to
        /// match the field name. Name is only a human-readable label, and its wording need not
        /// mirror the code.
        /// </summary>
        public readonly CodeItem PointsDue = new CodeItem() {  Code = "PointsDue", Name = "Pasivo en Puntos" };
        public readonly CodeItem PointsDueToDate = new CodeItem() {  Code = "PointsDueToDate", Name = "Pasivo en Puntos hasta un fecha" };
        public readonly CodeItem GenerationDate = new CodeItem() {  Code = "GenerationDate", Name = "Fecha de generación" };
        public readonly CodeItem SinceDate = new CodeItem() {  Code = "SinceDate", Name = "Fecha desde" };
        public readonly CodeItem RegionId = new CodeItem() {  Code = "RegionId", Name = "Región" };
        public readonly CodeItem ToDate = new CodeItem() {  Code = "ToDate", Name = "Fecha hasta" };
        public readonly CodeItem CustomerCountTotal = new CodeItem() {  Code = "CustomerCountTotal", Name = "Total de socios" };
        public readonly CodeItem PendingCustomerCountTotal = new CodeItem() {  Code = "PendingCustomerCountTotal", Name = "Total de pendientes de asociación" };
        public readonly CodeItem LoyaltedCustomerCountTotal = new CodeItem() {  Code = "LoyaltedCustomerCountTotal", Name = "Total de socios fidelizados" };
        public readonly CodeItem TotalCountDaysInProgram = new CodeItem() {  Code = "TotalCountDaysInProgram", Name = "Días transcurridos en el programa" };
        public readonly CodeItem CustomerCountTotalPerPeriod = new CodeItem() {  Code = "CustomerCountTotalPerPeriod", Name = "Total de socios por período" };
        public readonly CodeItem CustomerCountTotalPreviousPeriod = new CodeItem() {  Code = "CustomerCountTotalPreviousPeriod", Name = "Total de socios previos al período" };
        public readonly CodeItem CustomerAveragePerWeek = new CodeItem() {  Code = "CustomerAveragePerWeek", Name = "Total de socios por semana" };
        public readonly CodeItem CustomerAverageTotal = new CodeItem() {  Code = "CustomerAverageTotal", Name = "Promedio total de socios" };
        public readonly CodeItem FranchiseGroupTotal = new CodeItem() {  Code = "FranchiseGroupTotal", Name = "Total de gestores" };
        public readonly CodeItem BranchOfficeTotal = new CodeItem() {  Code = "BranchOfficeTotal", Name = "Total de franquicias" };
        public readonly CodeItem SalesPointsTotal = new CodeItem() {  Code = "SalesPointsTotal", Name = "Total de puntos por ventas" };
        public readonly CodeItem ExchangePointsTotal = new CodeItem() {  Code = "ExchangePointsTotal", Name = "Total de puntos canjeados" };
        public readonly CodeItem SubscriptionPointsTotal = new CodeItem() {  Code = "SubscriptionPointsTotal", Name = "Total de puntos por suscripción" };
        public readonly CodeItem ExchangesCountTotal = new CodeItem() {  Code = "ExchangesCountTotal", Name = "Total de canjes" };
        public readonly CodeItem PromotionsCountTotal = new CodeItem() {  Code = "PromotionsCountTotal", Name = "Total de promociones" };
        public readonly CodeItem RegionCountTotal = new CodeItem() {  Code = "RegionCountTotal", Name = "Total por Region." };
        public readonly CodeItem ParentLocationCountTotal = new CodeItem() {  Code = "ParentLocationCountTotal", Name = "Total por provincia." };
        public readonly CodeItem LocationCountTotal = new CodeItem() {  Code = "LocationCountTotal", Name = "Total por localidad." };
        public readonly CodeItem AmountPromotions = new CodeItem() {  Code = "AmountPromotions", Name = "Cantidad de promociones" };
        public readonly CodeItem NoPromotionTotalGrams = new CodeItem() {  Code = "NoPromotionTotalGrams", Name = "Total Gramos por puntos no promoción" };
        public readonly CodeItem PromotionTotalGrams = new CodeItem() {  Code = "PromotionTotalGrams", Name = "Total Gramos por puntos promoción" };
        /// <summary>
        /// This code and the three level variants below are duplicated as constants in the nested
        /// Code struct. If either side is edited, the item's Code string and the matching constant
        /// must be changed together or they stop matching.
        /// </summary>
        public readonly CodeItem PendingsCountTotal = new CodeItem() {  Code = "PendingsCountTotal", Name = "Total de socios con gestiones pendientes" };
        public readonly CodeItem TotalWeeks = new CodeItem() {  Code = "TotalWeeks", Name = "Total de semanas." };
        public readonly CodeItem TotalDaysInFirstWeek = new CodeItem() {  Code = "TotalDaysInFirstWeek", Name = "Cantidad de días de la primer semana." };
        public readonly CodeItem Level1PendingsCountTotal = new CodeItem() {  Code = "Level1PendingsCountTotal", Name = "Total de socios con gestiones pendientes nivel 1" };
        public readonly CodeItem Level2PendingsCountTotal = new CodeItem() {  Code = "Level2PendingsCountTotal", Name = "Total de socios con gestiones pendientes nivel 2" };
        public readonly CodeItem Level3PendingsCountTotal = new CodeItem() {  Code = "Level3PendingsCountTotal", Name = "Total de socios con gestiones pendientes nivel 3" };

        /// <summary>
        /// The alert codes are not literals here but are taken from CodeConst.AlertType. An alert
        /// attribute therefore always carries the same code as its alert type, and changing an
        /// alert type's code changes this key as well.
        /// </summary>
        public readonly CodeItem AlertMaxByDay = new CodeItem() {  Code = CodeConst.AlertType.MaxByDay.Code, Name = "Cantidad de alertas por día." };
        public readonly CodeItem AlertKgBySale = new CodeItem() {  Code = CodeConst.AlertType.KgBySale.Code, Name = "Cantidad de alertas de Kg." };
        public readonly CodeItem AlertPointsBySale = new CodeItem() {  Code = CodeConst.AlertType.PointsBySale.Code, Name = "Cantidad de alertas de puntos." };
        public readonly CodeItem AlertPromotionsBySale = new CodeItem() {  Code = CodeConst.AlertType.PromotionsBySale.Code, Name = "Cantidad de alertas de promociones." };
        public readonly CodeItem AlertSalesByWeek = new CodeItem() {  Code = CodeConst.AlertType.SalesByWeek.Code, Name = "Cantidad de alertas por semana." };

		/// <summary>
		/// Holds const copies of the four pending-count codes, accessed as
		/// ReportAttributeTable.Code.PendingsCountTotal and so on. Unlike the readonly CodeItem
		/// fields, which need a table instance, these are compile-time constants, so they work in
		/// switch cases, attribute arguments and default parameter values. The struct has no
		/// instance data and serves only to group the names.
		/// </summary>
		public struct Code 
		{
            public const string PendingsCountTotal = "PendingsCountTotal";
            public const string Level1PendingsCountTotal = "Level1PendingsCountTotal";
            public const string Level2PendingsCountTotal = "Level2PendingsCountTotal";
            public const string Level3PendingsCountTotal = "Level3PendingsCountTotal";
		}
	}
}
