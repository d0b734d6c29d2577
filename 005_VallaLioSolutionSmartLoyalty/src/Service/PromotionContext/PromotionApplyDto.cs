namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    using System;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
    using VallaLio.Solution.SmartLoyalty.Service.RegionContext;
    using VallaLio.Solution.SmartLoyalty.Service.FranchiseContext;
    using VallaLio.Seed.NLayer.Application;
    using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;

    /// <summary>
    /// Scope rule for a promotion: Type selects which of Location, Region, BranchOffice,
    /// FranchiseGroup or Customer applies, and Include says whether it adds or excludes.
    /// </summary>
    [Serializable]
    public class PromotionApplyDto : EntityDto<int>, ICloneable<PromotionApplyDto>
    {
        public int PromotionId { get; set; }

        public string Type { get; set; }

        public bool Include { get; set; }

        /// <summary>
        /// Null dates leave that end of the range open.
        /// </summary>
        public DateTimeOffset? ValidSinceDate { get; set; }

        public DateTimeOffset? ValidToDate { get; set; }

        /// <summary>
        /// Not nullable, unlike DeactivatedDate, so every apply row carries an activation date.
        /// </summary>
        public DateTimeOffset ActivatedDate { get; set; }

        public DateTimeOffset? DeactivatedDate { get; set; }

        public string DeactivateNote { get; set; }

        /// <summary>
        /// Nombre de las asignaciones hechas a promociones
        /// generalmente se usa para aplicar descuentos y cantidades exactas de artículos definidos
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// Ubicación geográfica
        /// </summary>
        public LocationDto Location { get; set; }

        /// <summary>
        /// Región, es generalmente una agrupación de ubicaciones por el tipo de categoría de "Region Category"
        /// </summary>
        public RegionBaseDto Region { get; set; }

        /// <summary>
        /// Sucursal
        /// </summary>
        public BranchOfficeDto BranchOffice { get; set; }

        /// <summary>
        /// Grupo de franquicias
        /// </summary>
        public FranchiseGroupDto FranchiseGroup { get; set; }

        /// <summary>
        /// Cliente
        /// </summary>
        public CustomerDto Customer { get; set; }

        /// <summary>
        /// Clona la instancia
        /// </summary>
        /// <returns></returns>
        public PromotionApplyDto Clone()
        {
            // Shallow copy: Location, Region, BranchOffice, FranchiseGroup and Customer are shared
            // with the original. Changing them changes both copies. New properties must be added
            // here or clones lose them.
            return new PromotionApplyDto
            {
                ActivatedDate = this.ActivatedDate,
                BranchOffice = this.BranchOffice,
                Customer = this.Customer,
                DeactivateNote = this.DeactivateNote,
                DeactivatedDate = this.DeactivatedDate,
                FranchiseGroup = this.FranchiseGroup,
                Id = this.Id,
                Include = this.Include,
                Location = this.Location,
                PromotionId = this.PromotionId,
                Quantity = this.Quantity,
                Region = this.Region,
                Type = this.Type,
                ValidSinceDate = this.ValidSinceDate,
                ValidToDate = this.ValidToDate
            };
        }
    }
}
