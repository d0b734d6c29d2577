namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    using System;
    using VallaLio.Solution.SmartLoyalty.Service.ProductContext;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Detalle
    /// </summary>
    [Serializable]
    public class PromotionDetailDto : EntityDto<int>
    {
        /// <summary>
        /// Identificador del artículo
        /// </summary>
        public int ArticleId { get; set; }

        /// <summary>
        /// Artículo
        /// </summary>
        public ArticleDto Article { get; set; }
    }
}
