namespace VallaLio.Solution.SmartLoyalty.Service.GroupContext
{
    using System.Collections.Generic;
    using VallaLio.Business.Membership.Service.BaseDto;
    using VallaLio.Business.Spec.Service.SpecContext;
    using Seed.NLayer.Application;
    using Seed.Blur;


    /// <summary>
    /// Integrante(s) del grupo para  guardar
    /// </summary>
    class GroupStaffSaveDto : GroupStaffDto
    {
        /// <summary>
        /// Roles starts empty, never null after construction.
        /// </summary>
        public GroupStaffSaveDto()
        {
            this.Roles = new List<string>();
        }
        /// <summary>
        /// Lista de asignación de roles para un usuario
        /// </summary>
        public ICollection<string> Roles { get; set; }
    }
}
