/*
 * Describes an ally of the loyalty system: code, name, description, creation time, optional
 * activation and deactivation times with a note, and an Images value.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.AllianceContext
{
    using System;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Aliados del sistema SmartLoyalty
    /// </summary>
    public class AllianceDto : EntityDto<int>
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        public DateTimeOffset? ActivatedDate { get; set; }
        public DateTimeOffset? DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
        /// <summary>
        /// Images is a single string, not a collection, and its format is not set here.
        /// </summary>
        public string Images { get; set; }
    }
}
