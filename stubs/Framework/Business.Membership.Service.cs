// Stand-in for the maker's framework module VallaLio.Business.Membership (not on any registry): the membership
// attribute value that DTOs derive from, and the user-management service a catalog contract takes.
using System;

namespace VallaLio.Business.Membership.Service.BaseDto
{
    /// <summary>A value of a membership attribute.</summary>
    [Serializable]
    public class AttributeValueDto
    {
    }
}

namespace VallaLio.Business.Membership.Service.UserManagement
{
    /// <summary>The membership user-management service.</summary>
    public interface IUserManagementApplicationService
    {
    }
}
