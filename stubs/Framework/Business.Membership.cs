// Stand-in for the maker's framework module VallaLio.Business.Membership (not on any registry):
// the membership user, its auth attributes and the membership code tables this product reads.
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Seed.CodeTable;

namespace VallaLio.Business.Membership.Service.BaseDto
{
    /// <summary>One credential attribute of a login method.</summary>
    [Serializable]
    public class AuthAttributeDto
    {
        public string AuthMethodCode { get; set; }
        public string AttributeCode { get; set; }
        public string Value { get; set; }
    }

    /// <summary>The membership user.</summary>
    [Serializable]
    public class UserDto
    {
        public UserDto()
        {
            AuthAttributes = new List<AuthAttributeDto>();
        }

        public Guid Id { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public List<AuthAttributeDto> AuthAttributes { get; set; }

        public string GetFullName()
        {
            return (FirstName + " " + LastName).Trim();
        }

        public string GetAuthAttributeValue(string authMethodCode, string attributeCode)
        {
            return Find(authMethodCode, attributeCode)?.Value;
        }

        public void SetAuthAttributeValue(string authMethodCode, string attributeCode, string value)
        {
            var attribute = Find(authMethodCode, attributeCode);
            if (attribute == null)
                AuthAttributes.Add(new AuthAttributeDto { AuthMethodCode = authMethodCode, AttributeCode = attributeCode, Value = value });
            else
                attribute.Value = value;
        }

        private AuthAttributeDto Find(string authMethodCode, string attributeCode)
        {
            return AuthAttributes.FirstOrDefault(a => a.AuthMethodCode == authMethodCode && a.AttributeCode == attributeCode);
        }
    }
}

namespace VallaLio.Business.Membership.Code.Tables
{
    public class AuthMethodTable : VallaLio.Seed.CodeTable.CodeTable
    {
        public readonly CodeItem LoginPassword = new CodeItem { Code = "LoginPassword", Name = "Usuario y contraseña" };
        public readonly CodeItem Facebook = new CodeItem { Code = "Facebook", Name = "Facebook" };
        public readonly CodeItem Apple = new CodeItem { Code = "Apple", Name = "Apple" };
        public readonly CodeItem Briredex = new CodeItem { Code = "Briredex", Name = "Briredex" };
    }

    public class AuthAttributeTable : VallaLio.Seed.CodeTable.CodeTable
    {
        public readonly CodeItem UserName = new CodeItem { Code = "UserName", Name = "Usuario" };
        public readonly CodeItem Password = new CodeItem { Code = "Password", Name = "Contraseña" };
        public readonly CodeItem CryptoPass = new CodeItem { Code = "CryptoPass", Name = "Contraseña cifrada" };
        public readonly CodeItem FacebookKey = new CodeItem { Code = "FacebookKey", Name = "Clave de Facebook" };
        public readonly CodeItem AppleKey = new CodeItem { Code = "AppleKey", Name = "Clave de Apple" };
        public readonly CodeItem BriredexUserId = new CodeItem { Code = "BriredexUserId", Name = "Usuario de Briredex" };
    }

    public class UidTypeTable : VallaLio.Seed.CodeTable.CodeTable
    {
    }
}
