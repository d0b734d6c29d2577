/*
 * Builds and reads the authentication data exchanged with the membership service.
 * GenerateAuthAttribute turns a login method code and credentials into attribute DTOs, while the
 * other three methods form and parse a '$'-separated web-service user name whose six segments each
 * start with a fixed prefix. GetInfoPartFromWebServiceUserName calls IsValidWebServiceUserName
 * first, so a string that fails validation yields an empty result rather than a partial value.
 */
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Code;
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaLio.Solution.SmartLoyalty.Auth
{
    public static class AuthHelper
    {
        /// <summary>
        /// Returns an empty array when the code matches none of the four methods. For the key-based
        /// methods the key or id comes in through password, and userName is ignored.
        /// </summary>
        public static AuthAttributeDto[] GenerateAuthAttribute(string loginMethodCode, string userName, string password = null)
        {
            var retVal = new List<AuthAttributeDto>();

            if (CodeConst.AuthMethod.Facebook.Code.Equals(loginMethodCode))
            {
                retVal.Add(new AuthAttributeDto()
                {
                    AuthMethodCode = loginMethodCode,
                    Value = password,
                    AttributeCode = CodeConst.AuthAttribute.FacebookKey.Code
                });
            }
            else if (CodeConst.AuthMethod.LoginPassword.Code.Equals(loginMethodCode))
            {
                // Login-password produces two attributes, password first and user name second,
                // both tagged with the login-password method code.
                retVal.Add(new AuthAttributeDto()
                {
                    AuthMethodCode = CodeConst.AuthMethod.LoginPassword.Code,
                    Value = password,
                    AttributeCode = CodeConst.AuthAttribute.Password.Code
                });
                retVal.Add(new AuthAttributeDto()
                {
                    AuthMethodCode = CodeConst.AuthMethod.LoginPassword.Code,
                    Value = userName,
                    AttributeCode = CodeConst.AuthAttribute.UserName.Code
                });
            }
            else if (CodeConst.AuthMethod.Apple.Code.Equals(loginMethodCode))
            {
                retVal.Add(new AuthAttributeDto()
                {
                    AuthMethodCode = loginMethodCode,
                    Value = password,
                    AttributeCode = CodeConst.AuthAttribute.AppleKey.Code
                });
            }
            else if (CodeConst.AuthMethod.Briredex.Code.Equals(loginMethodCode))
            {
                retVal.Add(new AuthAttributeDto()
                {
                    AuthMethodCode = loginMethodCode,
                    Value = password,
                    AttributeCode = CodeConst.AuthAttribute.BriredexUserId.Code
                });
            }

            return retVal.ToArray();
        }

        public static string GenerateWebServiceUserName(string appName, string appVersion, string srvName, string srvVersion, string data)
        {
            // For ("App","1.0","Svc","2","x") this gives
            // "app:App$appv:1.0$srvn:Svc$srvv:2$data:x$v:0". An argument containing '$' adds
            // segments, so the result then fails IsValidWebServiceUserName.
            const string format = "app:{0}$appv:{1}$srvn:{2}$srvv:{3}$data:{4}$v:0";
            return string.Format(format, appName, appVersion, srvName, srvVersion, data);
        }

        public static string GetInfoPartFromWebServiceUserName(string userName, string part)
        {

            if (!IsValidWebServiceUserName(userName))
                return string.Empty;
            var userNameParts = userName.Split('$');
            
            var partInfo = $"{part}:";
            // The colon in the prefix keeps a request for "app" from matching the "appv:" segment.
            // A segment that is not there yields an empty string.
            var result=userNameParts.FirstOrDefault(r => r.StartsWith(partInfo)) ?? string.Empty;
            // Replace strips every occurrence of the prefix within the segment, not only the
            // leading one.
            return result.Replace(partInfo, string.Empty);
            
        }

        public static bool IsValidWebServiceUserName(string userName)
        {
            string[] userNameParts;
            try
            {
                // Split on a null string throws, and that is caught and reported as invalid.
                userNameParts = userName.Split('$');
            }
            catch (Exception)
            {
                return false;
            }
            
            // Exactly six segments are required, matching the format written by
            // GenerateWebServiceUserName. Each prefix must also be present, though their order is
            // not checked.
            if ( userNameParts.Count() != 6) return false;
            if (!userNameParts.Any(r => r.StartsWith("app:")) ||
                !userNameParts.Any(r => r.StartsWith("appv:")) ||
                !userNameParts.Any(r => r.StartsWith("srvn:")) ||
                !userNameParts.Any(r => r.StartsWith("srvv:")) ||
                !userNameParts.Any(r => r.StartsWith("data:")) ||
                !userNameParts.Any(r => r.StartsWith("v:"))
                    ) return false;
            
            return true;
        }

    }
}
