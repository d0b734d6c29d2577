namespace VallaLio.Solution.SmartLoyalty.Service.ProductContext
{
	using System;
	using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
	using VallaLio.Solution.SmartLoyalty.Service.FranchiseContext;
	using VallaLio.Solution.SmartLoyalty.Service.RegionContext;
	using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Aseveraciones de articulos o productos
    /// </summary>
    [Serializable]
    public class ArticleApplyDto : EntityDto<int>, ICloneable<ArticleApplyDto>
    {
        /// <summary>
        /// Producto o articulo
        /// </summary>
        public int ArticleId { get; set; }

        /// <summary>
        /// Tipo LOCATION, REGION, BRANCH_OFFICE, FRANCHISE_GROUP
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Indicador Positivo o Negativo
        /// </summary>
        public bool Include { get; set; }

        /// <summary>
        /// Localidad o Ubicación
        /// </summary>
        public LocationDto Location { get; set; }

        /// <summary>
        /// Region
        /// </summary>
        public RegionBaseDto Region { get; set; }

        /// <summary>
        /// Sucursal
        /// </summary>
        public BranchOfficeDto BranchOffice { get; set; }

        /// <summary>
        /// Agrupamiento de franquicias
        /// </summary>
        public FranchiseGroupDto FranchiseGroup { get; set; }

        /// <summary>
        /// Rango de fecha valida desde
        /// </summary>
        public DateTimeOffset? ValidSinceDate { get; set; }

        /// <summary>
        /// Rango de fecha valida hasta
        /// </summary>
        public DateTimeOffset? ValidToDate { get; set; }

        /// <summary>
        /// Indicador que el registro es activo
        /// </summary>
        public DateTimeOffset ActivatedDate { get; set; }

        /// <summary>
        /// Indicador que el registro es inactivo
        /// </summary>
        public DateTimeOffset? DeactivatedDate { get; set; }

        /// <summary>
        /// Nota de desactivación del registro
        /// </summary>
        public string DeactivateNote { get; set; }

        /// <summary>
        /// Clona la instancia
        /// </summary>
        /// <returns></returns>
        public ArticleApplyDto Clone()
        {
            // Shallow copy; referenced DTOs are shared with the original. New properties must be
            // added here too.
            return new ArticleApplyDto
            {
                Id = this.Id,
                Include = this.Include,
                ArticleId = this.ArticleId,
                BranchOffice = this.BranchOffice,
                FranchiseGroup = this.FranchiseGroup,
                Location = this.Location,
                Region = this.Region,
                Type = this.Type,
                ValidSinceDate = this.ValidSinceDate,
                ValidToDate = this.ValidToDate,
                ActivatedDate = this.ActivatedDate,
                DeactivatedDate = this.DeactivatedDate,
                DeactivateNote = this.DeactivateNote
            };
        }
    }
}
