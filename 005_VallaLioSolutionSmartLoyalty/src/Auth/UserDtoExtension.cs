/*
 * Wraps the generic auth-attribute accessors of UserDto with the login-password method code fixed,
 * so callers can read and write the user name and passwords directly.
 */
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Code;

namespace VallaLio.Solution.SmartLoyalty.Auth
{
    public static class UserDtoExtension
    {
        public static void SetUserName(this UserDto userDto, string value)
        {
            // The UserName property and the user-name attribute are written together so that both
            // reads agree.
            userDto.UserName = value;
            userDto.SetAuthAttributeValue(CodeConst.AuthMethod.LoginPassword.Code, CodeConst.AuthAttribute.UserName.Code, value);
        }

        public static void SetPassword(this UserDto userDto, string value)
        {
            userDto.SetAuthAttributeValue(CodeConst.AuthMethod.LoginPassword.Code, CodeConst.AuthAttribute.Password.Code, value);
        }

        public static string GetUserName(this UserDto userDto)
        {
            return userDto.GetAuthAttributeValue(CodeConst.AuthMethod.LoginPassword.Code, CodeConst.AuthAttribute.UserName.Code);
        }

        public static string GetCryptoPass(this UserDto userDto)
        {
            // Reads the CryptoPass attribute, which is separate from the Password attribute
            // written by SetPassword.
            return userDto.GetAuthAttributeValue(CodeConst.AuthMethod.LoginPassword.Code, CodeConst.AuthAttribute.CryptoPass.Code);
        }
    }
}
