/*
 * Carries a catalog's descriptive fields, lifecycle timestamps, owner Guid and related tags, staff
 * groups and persons as a serializable object built on the EntityAutoInc base from the seed domain
 * layer.
 */
using VallaLio.Seed.NLayer.Domain;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Service.GroupContext;
using VallaLio.Solution.SmartLoyalty.Service.TagContext;
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CatalogContext
{
    [Serializable]
    public class CatalogDto: EntityAutoInc
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
   
        public DateTimeOffset? DeactivatedDate { get; set; }
        public DateTimeOffset? CreatedDate { get; set; }
        public DateTimeOffset? ActivatedDate { get; set; }
        public string DesactivatedNote { get; set; }
        public Guid OwnerUser { get; set; }

        /// <summary>
        /// These three collections are virtual, so a derived type can override them; the two count
        /// properties below are plain integers, and nothing here keeps them in step with these
        /// collections.
        /// </summary>
        public virtual ICollection<TagDto> Tags { get; set; }
        public virtual ICollection<GroupStaffDto> AuthorizedUsers { get; set; }
        public virtual ICollection<PersonDto> Persons { get; set; }
        public int PersonsCount { get; set; }
        public int AuthorizedUsersCount { get; set; }
    }
}
