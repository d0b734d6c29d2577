/*
 * Keeps the logged-in user in the ASP.NET session under the "CurrentUser" key, next to a
 * forms-authentication cookie. Set writes both and logs the login, and Clear removes both. Get and
 * IsLoggedIn read only the session, so a valid cookie whose session has ended counts as logged
 * out.
 */
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Extend.Diagnostic;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;

namespace VallaLio.Solution.SmartLoyalty.Auth
{
    public static class SiteUser
    {
        public static UserDto Get()
        {
            var currUser = GetUser();
            if (currUser == null)
                throw BusinessRulesCode.NoUserLoggedIn.NewBusinessException();
            return currUser;
        }

        public static void Set(UserDto user)
        {
            // The cookie is non-persistent. It is set even when no session exists, and in that
            // case nothing is stored or logged.
            FormsAuthentication.SetAuthCookie(user.UserName, false);
            var session = HttpContext.Current.Session;
            if (session != null)
            {
                session["CurrentUser"] = user;
                SiteLogg.Verbose(CodeConst.OperationCode.LogInUser.Code,
                    new Dictionary<string, string>()
                    {
                        { "UserName", user.UserName }
                    });
            }
        }

        public static void Clear()
        {
            FormsAuthentication.SignOut();
            var session = HttpContext.Current.Session;
            if (session != null)
                session.Abandon();
        }

        public static bool IsLoggedIn()
        {
            return GetUser() != null;
        }

        private static UserDto GetUser()
        {
            var session = HttpContext.Current.Session;
            UserDto currUser = null;
            if (session != null)
                currUser = (UserDto)session["CurrentUser"];
            return currUser;
        }
    }
}
