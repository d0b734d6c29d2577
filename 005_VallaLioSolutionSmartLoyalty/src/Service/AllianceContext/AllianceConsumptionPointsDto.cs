/*
 * Holds one recorded consumption of points for an ally: code, name, description, creation time,
 * optional activation and deactivation with a note, and an optional address.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.AllianceContext
{
    using System;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
    using VallaLio.Seed.NLayer.Application;

    public class AllianceConsumptionPointsDto : EntityDto<int>
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        public DateTimeOffset? ActivatedDate { get; set; }
        public DateTimeOffset? DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
        public int? AddressId { get; set; }
        /// <summary>
        /// Address is internal, so only this assembly sees it, while the public AddressId is
        /// nullable and may be absent.
        /// </summary>
        internal virtual AddressDto Address { get; set; }
    }
}
