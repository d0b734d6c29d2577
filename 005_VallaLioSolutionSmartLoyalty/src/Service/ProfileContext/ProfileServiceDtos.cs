/*
 * Shapes a profile and its role entries for transfer, with each RolesCompositionDto pointing back
 * to its ProfileDto.
 */
using System;
using System.Collections.Generic;
using VallaLio.Seed.NLayer.Application;
using VallaLio.Seed.NLayer.Domain;

namespace VallaLio.Solution.SmartLoyalty.Service.ProfileContext
{
	public class ProfileDto : EntityDto<int>
	{
		public ProfileDto()
		{
			// Starts Roles as an empty list so a new profile can be added to without a null check,
			// though the setter can still replace it with null.
			Roles = new List<RolesCompositionDto>();
		}
		public String Code { get; set; }
		public String Name { get; set; }
		public String Description { get; set; }
		public Int32 Hierarchy { get; set; }
		public String Scope { get; set; }
		public List<RolesCompositionDto> Roles { get; set; }
	}

	public class RolesCompositionDto : EntityDto<int>
	{
		public ProfileDto Profile { get; set; }
		public string RoleCode { get; set; }
		public bool CriticalRole { get; set; }
		public int Hierarchy { get; set; }
	}
}
