namespace VallaLio.Solution.SmartLoyalty.Service.BusinessSpecContext
{
    using System;
    using VallaLio.Business.Membership.Service.BaseDto;
    using VallaLio.Business.Spec.Service.SpecContext;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Categoría de especificación
    /// </summary>
    public class SpecificationCategoryDto : EntityDto<int>
    {
        /// <summary>
        /// Código de la categoría
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Descripción de la categoría
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Identificador de la plantilla de especificación
        /// </summary>
        public int SpecTemplateId { get; set; }

        /// <summary>
        /// Identificador del dominio de especificación
        /// </summary>
        public int SpecDomainId { get; set; }

        /// <summary>
        /// Fecha de creación de la categoría
        /// </summary>
        public DateTimeOffset CreatedDate { get; set; }

        /// <summary>
        /// Fecha de desactivación de la categoría
        /// </summary>
        public DateTimeOffset? DesactivatedDate { get; set; }

        /// <summary>
        /// Nota de desactivación de la categoría
        /// </summary>
        public string DesactivatedNote { get; set; }

        /// <summary>
        /// Plantilla de especificación
        /// </summary>
        public SpecificationTemplateDto SpecificationTemplate { get; set; }

        /// <summary>
        /// Dominio de especificación
        /// </summary>
        public SpecificationDomainDto SpecificationDomain { get; set; }

        /// <summary>
        /// Descripción extendida de la categoría
        /// </summary>
        public string VerboseDescription { get; set; }
    }
}
