namespace VallaLio.Solution.SmartLoyalty.Service.ProductContext
{
    using System;
    using System.Collections.Generic;
    using VallaLio.Solution.SmartLoyalty.Service.TagContext;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Representa a un producto o articulo
    /// </summary>
    [Serializable]
    public class ArticleDto : EntityDto<int>
    {
        /// <summary>
        /// Nombre del artículo
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Descipción del artículo
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Fecha de desactivación del artículo
        /// </summary>
        public DateTimeOffset? DisabledDate { get; set; }

        /// <summary>
        /// Nota asociada a la depreciación del artículo
        /// </summary>
        public string DisableNote { get; set; }

        /// <summary>
        /// Indicador de si el artículo se vende en la tienda.
        /// </summary>
        public bool ForSale { get; set; }

        /// <summary>
        /// Indica que el artículo aplica para todos
        /// </summary>
        public bool MandatoryForAll { get; set; }

        /// <summary>
        /// Aseveraciones a artículos
        /// </summary>
        public ICollection<ArticleApplyDto> ArticleApplies { get; set; }

        /// <summary>
        /// Guarda el peso en gramos del articulo > 0
        /// </summary>
        public int? WeightGrams { get; set; }

        /// <summary>
        /// Guarda el precio venta > 0
        /// </summary>
        public int? RetailingUnits { get; set; }

        /// <summary>
        /// Guarda los puntos que otorga el articulo
        /// </summary>
        public int? Points { get; set; }

        /// <summary>
        /// [FK]
        /// Identificador del tipo de producto
        /// </summary>
        public string ProductTypeCode { get; set; }

        /// <summary>
        /// [FK]
        /// Identificador del grupo al cual pertenece el articulo
        /// </summary>
        public int ProductGroupId { get; set; }

        /// <summary>
        /// Identificador que indicar que el producto es congelado o no.
        /// </summary>
        public bool FrozenProduct { get; set; }

        /// <summary>
        /// Grupos de articulos
        /// </summary> 
        public ProductDto ParentProduct { get; set; }

        /// <summary>
        /// Costo del producto en gramos
        /// </summary>
        public int? CostGrams { get; set; }
    }
}
