/*
 * Carries one benefit offered by an ally: its code, name and description, a validity window,
 * optional activation and deactivation times with a note, a price, a point count and the
 * consumptions recorded against it. The ally is held both as AllianceId and as the Alliance
 * object.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.AllianceContext
{
    using System;
    using System.Collections.Generic;
    using VallaLio.Seed.NLayer.Application;
    using System.Xml.Serialization;

    /// <summary>
    /// Beneficios de aliados
    /// </summary>
    [Serializable]
    public class AllianceBenefitDto : EntityDto<int>
    {
        /// <summary>
        /// AllianceId and Alliance are separate auto-properties that nothing here keeps in step, so
        /// set both or expect Alliance to be null.
        /// </summary>
        public int AllianceId { get; set; }
        public AllianceDto Alliance { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        /// <summary>
        /// ValidSinceDate and ValidToDate are not nullable, so an unset window reads as
        /// default(DateTimeOffset), while null ActivatedDate or DeactivatedDate means that step has
        /// not happened.
        /// </summary>
        public DateTimeOffset ValidSinceDate { get; set; }
        public DateTimeOffset ValidToDate { get; set; }
        public DateTimeOffset? ActivatedDate { get; set; }
        public DateTimeOffset? DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
        /// <summary>
        /// No sign or range is enforced on Price or Points here.
        /// </summary>
        public decimal Price { get; set; }
        public int Points { get; set; }

        /// <summary>
        /// Record de los consumos realizados cuyo estatus sea distinto de deasactivo
        /// </summary>
        public virtual ICollection<AllianceConsumptionPointsDto> AllianceConsumptionPoints { get; set; }
    }
}
