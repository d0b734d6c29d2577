namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    using System;
    using System.Collections.Generic;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Grupo de detalles
    /// </summary>
    [Serializable]
    public class PromotionGroupDto : EntityDto<int>
    {
        /// <summary>
        /// Details starts empty so callers can add to it without a null check.
        /// </summary>
        public PromotionGroupDto()
        {
            this.Details = new List<PromotionDetailDto>();
        }

        /// <summary>
        /// Cantidad del artículo o elementos que se incluyen en la promoción, por ejemplo "Traiga 3 emparedados y pague 2".
        /// El valor 3 de este ejemplo es lo que se considera como Cantidad
        /// </summary>
        public int Amount { get; set; }

        /// <summary>
        /// Precio de cada unidad del articulo o detalle
        /// </summary>
        public decimal UnitPrice { get; set; }

        /// <summary>
        /// Precio de la promocion de este grupo
        /// </summary>
        public decimal PromotionValue { get; set; }

        /// <summary>
        /// Colección de promociones
        /// </summary>
        public ICollection<PromotionDetailDto> Details { get; set; }
    }
}
