/*
 * Represents one member of a group: the staff record, the member it depends on, a role code, user
 * id, creation and deactivation data, and customer details.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.GroupContext
{
    using System;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Integrante(s) del grupo
    /// </summary>
    [Serializable]
    public class GroupStaffDto : EntityDto<Guid>
    {
        public StaffDto Staff { get; set; }
        /// <summary>
        /// DependOf is another GroupStaffDto, so members can form a chain ending at one whose
        /// DependOf is null.
        /// </summary>
        public GroupStaffDto DependOf { get; set; }
        public string StaffRoleCode { get; set; }
        public Guid UserId { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        public DateTimeOffset? DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
        /// <summary>
        /// CustomerCardNumber is a separate value; nothing here ties it to IsCustomer.
        /// </summary>
        public bool IsCustomer { get; set; }
        public string CustomerCardNumber { get; set; }
    }
}
