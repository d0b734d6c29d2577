namespace VallaLio.Solution.SmartLoyalty.Service.ProductContext
{
	using System;
	using System.Collections.Generic;
	using VallaLio.Seed.NLayer.Application;
	using System.Xml.Serialization;
    using VallaLio.Solution.SmartLoyalty.Service.TagContext;

    /// <summary>
    /// Redeclares the ArticleDto members with new, which hides them. A ProductDto seen as
    /// ArticleDto reads the base copies, which are separate values.
    /// </summary>
    [Serializable]
	public class ProductDto: ArticleDto
	{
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
        /// Only on ProductDto, alongside the ProductGroupId inherited and redeclared.
        /// </summary>
        public ProductGroupDto ProductGroup { get; set; }

        /// <summary>
        /// Costo del producto en gramos
        /// </summary>
        public int? CostGrams { get; set; }

		/// <summary>
		/// Determina si se muestra en la tabla de productos
		/// </summary>
		public bool VisibleProductTable { get; set; }

		/// <summary>
		/// Etiquetas del producto
		/// </summary>
		public ICollection<TagDto> Tags { get; set; }
	}
        
}
