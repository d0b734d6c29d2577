/*
 * Builds authentication attribute arrays for a login method, and writes and reads a web-service
 * user name made of six '$'-separated "key:value" segments. GenerateWebServiceUserName produces
 * that format, IsValidWebServiceUserName checks it, and GetInfoPartFromWebServiceUserName
 * validates before extracting one segment's value.
 */
using System.Collections.Generic;
using System.Linq;
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Code;

namespace VallaLio.Solution.SmartLoyalty.Infrastructure
{
    public static class AuthHelper
    {
        /// <summary>
        /// An unrecognised method code returns an empty array. Facebook yields one entry holding
        /// the password as its key value, and LoginPassword yields two entries: password, then user
        /// name.
        /// </summary>
        public static AuthAttributeDto[] GenerateAuthAttribute(string loginMethodCode, string userName, string password = null)
        {
            var attributes = new List<AuthAttributeDto>();

            if (CodeConst.AuthMethod.Facebook.Code.Equals(loginMethodCode))
            {
                attributes.Add(new AuthAttributeDto { AuthMethodCode = loginMethodCode, Value = password, AttributeCode = CodeConst.AuthAttribute.FacebookKey.Code });
            }
            else if (CodeConst.AuthMethod.LoginPassword.Code.Equals(loginMethodCode))
            {
                attributes.Add(new AuthAttributeDto { AuthMethodCode = CodeConst.AuthMethod.LoginPassword.Code, Value = password, AttributeCode = CodeConst.AuthAttribute.Password.Code });
                attributes.Add(new AuthAttributeDto { AuthMethodCode = CodeConst.AuthMethod.LoginPassword.Code, Value = userName, AttributeCode = CodeConst.AuthAttribute.UserName.Code });
            }

            return attributes.ToArray();
        }

        public static string GenerateWebServiceUserName(string appName, string appVersion, string srvName, string srvVersion, string data)
        {
            // The trailing "v:0" is fixed. A value containing '$' adds segments, so for example
            // appName "a$b" gives seven parts and the result fails validation.
            return $"app:{appName}$appv:{appVersion}$srvn:{srvName}$srvv:{srvVersion}$data:{data}$v:0";
        }

        public static string GetInfoPartFromWebServiceUserName(string userName, string part)
        {
            // An invalid name, including null, returns an empty string instead of throwing.
            if (!IsValidWebServiceUserName(userName))
            {
                return string.Empty;
            }

            var userNameParts = userName.Split('$');
            var partInfo = $"{part}:";
            // The colon in the prefix keeps "app" from matching the "appv:" segment. A missing
            // segment yields an empty string.
            var result = userNameParts.FirstOrDefault(r => r.StartsWith(partInfo)) ?? string.Empty;
            // Replace removes every occurrence of "part:", not just the leading one, so a data
            // value that itself contains "data:" loses it too.
            result = result.Replace(partInfo, string.Empty);
            return result;

        }

        public static bool IsValidWebServiceUserName(string userName)
        {
            string[] userNameParts;
            try
            {
                // A null userName throws here, and that is reported as invalid.
                userNameParts = userName.Split('$');
            }
            catch (System.Exception)
            {
                return false;
            }

            // The name needs exactly six segments. An empty string splits into one and fails here.
            if (userNameParts.Count() != 6)
            {
                return false;
            }

            // Order isn't checked, but none of the six prefixes is a prefix of another, so with
            // six segments each one must come from a distinct segment.
            if (!userNameParts.Any(r => r.StartsWith("app:")))
            {
                return false;
            }

            if (!userNameParts.Any(r => r.StartsWith("appv:")))
            {
                return false;
            }

            if (!userNameParts.Any(r => r.StartsWith("srvn:")))
            {
                return false;
            }

            if (!userNameParts.Any(r => r.StartsWith("srvv:")))
            {
                return false;
            }

            if (!userNameParts.Any(r => r.StartsWith("data:")))
            {
                return false;
            }

            if (!userNameParts.Any(r => r.StartsWith("v:")))
            {
                return false;
            }

            return true;
        }
    }

}
