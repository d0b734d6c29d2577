using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    /// <summary>
    /// Indica la razón por la cual una compra es elegible o no para un sorteo.
    /// </summary>
    public class GiftPolicyResultTypeTable
    {
        /// <summary>
        /// Indica que el socio llevo el articulo que le habia asignado el colaborador
        /// </summary>
        public readonly CodeItem CustomerWinsGifFromAssignedCategory = new CodeItem { Code = "CustomerWinsGifFromAssignedCategory" };

        /// <summary>
        /// Indica que el premio es instantanio
        /// </summary>
        public readonly CodeItem CustomerWinsIntantGift = new CodeItem { Code = "CustomerWinsIntantGift" };

        /// <summary>
        /// Indica que esta fuera de rango (para premios instantaneos)
        /// </summary>
        public readonly CodeItem CustomerWinsNonDailyGift = new CodeItem { Code = "CustomerWinsNonDailyGift" };

        /// <summary>
        /// Indica que el socio no gano premio pero estaba preasignado
        /// </summary>
        public readonly CodeItem CustomerWinsPreAssignedGift = new CodeItem { Code = "CustomerWinsPreAssignedGift" };

        /// <summary>
        /// Indica que no hay productos correspondientes a las categorias sorteables, aplicable para los premios instantaneos
        /// </summary>
        public readonly CodeItem NotConsumeProducts = new CodeItem { Code = "NotConsumeProducts" };

        /// <summary>
        /// Indica que el socio no existe o es un socio pendiente
        /// </summary>
        public readonly CodeItem IsPendingCustomer = new CodeItem { Code = "IsPendingCustomer" };

        /// <summary>
        /// Indica que el socio es un menor de edad (no aplica cuando no cumplio años)
        /// </summary>
        public readonly CodeItem NotAdultCustomer = new CodeItem { Code = "NotAdultCustomer" };

        /// <summary>
        /// Indica que la compra no es válida por alguna otra razón
        /// </summary>
        public readonly CodeItem NotValidOther = new CodeItem { Code = "NotValidOther" };
    }
}
