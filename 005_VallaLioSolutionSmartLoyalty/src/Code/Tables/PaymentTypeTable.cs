/*
 * Defines the payment methods as readonly CodeItem fields on a CodeTable subclass. Each item pairs
 * a two-letter code, which identifies the method, with a readable Spanish label.
 */
using VallaLio.Solution.SmartLoyalty.Code.Tables;
using VallaLio.Seed.CodeTable;


namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
	public class PaymentTypeTable : CodeTable
	{
		public readonly CodeItem Cash = new CodeItem() {  Code = "EF", Name = "Efectivo" };
		public readonly CodeItem Account = new CodeItem() {  Code = "CC", Name = "Cuenta corriente" };
		public readonly CodeItem Debit = new CodeItem() {  Code = "TD", Name = "Débito en tarjeta" };
		public readonly CodeItem Credit = new CodeItem() {  Code = "TC", Name = "Crédito en tarjeta" };
		public readonly CodeItem Other = new CodeItem() {  Code = "OT", Name = "Otra forma de pago" };
    }
}
