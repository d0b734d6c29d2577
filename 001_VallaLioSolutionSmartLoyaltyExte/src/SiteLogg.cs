/*
 * Forwards to Logg, adding request context to message, warning and error calls. GetData fills in
 * user name, user id, client IP and the request's path and query from the current HttpContext and
 * session, then appends the caller's entries. Begin and end process calls are forwarded without
 * that context. Outside a web request these fields fall back to empty strings and "No logged in".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Seed.CodeTable;
using VallaLio.Seed.Logging;

namespace VallaLio.Solution.SmartLoyalty.Extend.Diagnostic
{
    public static class SiteLogg
    {
        public static LogProcess BeginProcess(CodeItem operation, IDictionary<string, string> args = null)
        {
            return Logg.BeginProcess(operation, args);
        }

        public static void EndProcess(LogProcess process, IDictionary<string, string> data = null)
        {
            Logg.EndProcess(process, data);
        }

        public static void Info(string message, IDictionary<string, string> data = null)
        {
            Logg.Info(message, GetData(data));
        }

        public static void Verbose(string message, IDictionary<string, string> data = null)
        {
            Logg.Verbose(message, GetData(data));
        }

        public static void Warning(string message, IDictionary<string, string> data = null)
        {
            Logg.Warning(message, GetData(data));
        }

        public static void Error(Exception ex, IDictionary<string, string> data = null)
        {
            Logg.Error(ex, GetData(data));
        }

        public static void Error(Exception ex, CodeItem operation, IDictionary<string, string> data = null)
        {
            Logg.Error(ex, operation, GetData(data));
        }

        /// <summary>
        /// Always returns a new dictionary, even for null input, so Logg.Error's null-data branch
        /// is never reached through these wrappers.
        /// </summary>
        private static IDictionary<string, string> GetData(IDictionary<string, string> data)
        {
            HttpRequest request = null;
            // HttpContext.Current is null outside a request, so reading Request throws. The catch
            // leaves request null, and ClientIP and UrlRequest become empty strings.
            try
            {
                request = HttpContext.Current.Request;
            }
            catch
            {
                // Si estamos en una ejecución sin HttpContext, no será posible acceder a su request.
            }

            var user = GetUser();

            var result = new Dictionary<string, string>
            {
                { "UserName", user != null ? user.UserName : "No logged in" },
                { "UserId", user != null ? user.Id.ToString() : "No logged in" },
                { "ClientIP", request == null ? string.Empty : request.UserHostAddress },
                { "UrlRequest", request == null ? string.Empty : request.Url.PathAndQuery },
            };

            if (data == null)
            {
                return result;
            }

            // Caller entries whose key matches a context key are dropped, so the context values
            // win: data {"UserId":"5","Order":"9"} contributes only Order.
            var dataFiltered = data.Where(dt => !result.Keys.Any(k => k.Equals(dt.Key)));

            foreach (var item in dataFiltered)
            {
                result.Add(item.Key, item.Value);
            }

            return result;
        }

        /// <summary>
        /// Reads the UserDto stored under "CurrentUser". Returns null when there is no context, no
        /// session or no entry. A stored object of another type throws InvalidCastException.
        /// </summary>
        private static UserDto GetUser()
        {
            var session = HttpContext.Current?.Session;
            UserDto user = null;
            if (session != null)
            {
                user = (UserDto)session["CurrentUser"];
            }

            return user;
        }
    }
}
