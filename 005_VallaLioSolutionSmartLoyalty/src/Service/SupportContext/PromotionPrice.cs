/*
 * Maps a row of the v_Promocion query for support screens, with promotion and combo prices and
 * validity dates.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.SupportContext
{
    /// <summary>
    /// Query table: v_Promocion (ABM - soporte)
    /// </summary>
    public class PromotionPrice
    {
        /// <summary>
        /// Every value property is nullable, so an empty column reads as null rather than 0.
        /// </summary>
        public int? ID_Promo { get; set; }
        public string NombrePromo { get; set; }
        public string Descripcion { get; set; }
        public decimal? PrecioPromo { get; set; }
        public System.DateTime? Desde { get; set; }
        public System.DateTime? Hasta { get; set; }
        public int? IdCombo { get; set; }
        public decimal? PrecioCombo { get; set; }
        public decimal? NuevoPrecio { get; set; }
        public string NuevoNombrePromo { get; set; }
    }
}
