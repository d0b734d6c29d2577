/*
 * Tests the logging helpers Logg and SiteLogg and the SiteUser session login. LogRecorder gathers
 * every trace entry in a static list, and each test tags its entries with a fresh GUID marker to
 * pick out its own. Tests that need a web request run in a separate AppDomain through Site, which
 * builds an HttpContext, with an in-process session if asked, and makes it current. That domain is
 * unloaded afterwards, so the web configuration never reaches the test run's own domain. LoggTests
 * swap the static main logger and so run in a collection with parallelization turned off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Seed.Logging;
using VallaLio.Seed.Logging.TraceSource;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Auth;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Extend.Diagnostic;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    /// <summary>Records what the TraceSource of App.config receives.</summary>
    public class LogRecorder : TraceListener
    {
        /// <summary>
        /// Static and locked on itself, since trace events may arrive from any thread.
        /// </summary>
        public static readonly List<(TraceEventType Type, string Message)> Entries = new List<(TraceEventType, string)>();

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
        {
            lock (Entries) Entries.Add((eventType, message));
        }

        public override void Write(string message) { }

        public override void WriteLine(string message) { }

        /// <summary>The entries whose text contains marker, in order.</summary>
        public static List<(TraceEventType Type, string Message)> With(string marker)
        {
            // A copy is returned under the lock, so callers can enumerate it while new entries
            // arrive.
            lock (Entries) return Entries.Where(e => e.Message.Contains(marker)).ToList();
        }
    }

    /// <summary>
    /// A site at "/" in an AppDomain of its own. Once System.Web builds a request, ConfigurationManager serves
    /// the web configuration for the rest of that AppDomain, so no request is built in the test run's own.
    /// </summary>
    [Serializable]
    internal sealed class Site
    {
        /// <summary>
        /// These fields travel with the instance when Site is serialized into the new AppDomain;
        /// body must be a static method so the delegate can be carried across.
        /// </summary>
        private Action<bool> body;
        private bool arg;

        /// <summary>Runs body(arg), a static method, in a new site AppDomain.</summary>
        public static void Run(Action<bool> body, bool arg = false)
        {
            var here = AppDomain.CurrentDomain.SetupInformation;
            var domain = AppDomain.CreateDomain("site", null,
                new AppDomainSetup { ApplicationBase = here.ApplicationBase, ConfigurationFile = here.ConfigurationFile });
            try
            {
                // FormsAuthentication reads the web configuration of the application's virtual path.
                domain.SetData(".appVPath", "/");
                // DoCallBack runs Call on a serialized copy of this Site inside the new domain.
                domain.DoCallBack(new Site { body = body, arg = arg }.Call);
            }
            finally
            {
                // Unloading throws away the web configuration the domain picked up, together with
                // all its statics.
                AppDomain.Unload(domain);
            }
        }

        private void Call()
        {
            try
            {
                body(arg);
            }
            catch (Exception ex)
            {
                // xunit's assertion exceptions cannot cross AppDomains; their text can.
                throw new Exception(ex.ToString());
            }
        }

        /// <summary>Makes a request for url, with a session when asked, the current one of this thread.</summary>
        public static HttpSessionStateContainer Request(string url, bool withSession = true)
        {
            // The query string is taken from the URL without its leading '?', and the response
            // writes to a throwaway StringWriter.
            var context = new HttpContext(new HttpRequest(string.Empty, url, new Uri(url).Query.TrimStart('?')),
                new HttpResponse(new StringWriter()));
            HttpSessionStateContainer session = null;
            if (withSession)
            {
                // A new in-process session with a random id, a timeout of 20, cookie mode, and not
                // read-only.
                session = new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), new SessionStateItemCollection(),
                    new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
                SessionStateUtility.AddHttpSessionStateToContext(context, session);
            }
            // Set last, so code under test sees the request and, when asked for, its session.
            HttpContext.Current = context;
            return session;
        }
    }

    /// <summary>
    /// No parallel runs, because these tests set the static LoggerFactory.MainLogger.
    /// </summary>
    [CollectionDefinition("MainLogger", DisableParallelization = true)]
    public class MainLoggerCollection
    {
    }

    [Collection("MainLogger")]
    public class LoggTests : IDisposable
    {
        public LoggTests()
        {
            // Each test starts with a fresh logger on the App.config TraceSource; Dispose clears
            // it again.
            LoggerFactory.MainLogger = new TraceSourceLogger("SmartLoyalty.Tests.MainLogger");
        }

        public void Dispose()
        {
            LoggerFactory.MainLogger = null;
        }

        [Fact]
        public void LoggWritesAProcessAndItsEntriesThroughTheMainLogger()
        {
            var marker = Guid.NewGuid().ToString();

            // BeginProcess and EndProcess bracket the entries with Start and Stop events.
            var process = Logg.BeginProcess(CodeConst.OperationCode.LogInUser, new Dictionary<string, string> { { "Marker", marker } });
            Logg.Info("Ingreso " + marker, new Dictionary<string, string> { { "Branch", "A12" } });
            Logg.EndProcess(process, new Dictionary<string, string> { { "Marker", marker } });

            var entries = LogRecorder.With(marker);
            Assert.Equal(new[] { TraceEventType.Start, TraceEventType.Information, TraceEventType.Stop }, entries.Select(e => e.Type).ToArray());
            // Extra data follows the message after ' | ' as key=value pairs.
            Assert.Equal("Ingreso " + marker + " | Branch=A12", entries[1].Message);
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(true, true)]
        [InlineData(false, false)]
        [InlineData(false, true)]
        public void ErrorsAreLoggedByKindAndOperation(bool businessRule, bool withOperation)
        {
            var marker = Guid.NewGuid().ToString();
            var data = new Dictionary<string, string> { { "Marker", marker } };
            Exception ex = businessRule
                ? BusinessRulesCode.NoUserLoggedIn.NewBusinessException()
                : new InvalidOperationException("Falla");

            if (withOperation)
                Logg.Error(ex, CodeConst.OperationCode.LogInUser, data);
            else
                Logg.Error(ex, data);

            var entries = LogRecorder.With(marker);
            var last = entries.Last();
            // Business-rule exceptions log as warnings and other exceptions as errors; a business
            // rule's report appears as BusinessReport-Code=Message.
            Assert.Equal(businessRule ? TraceEventType.Warning : TraceEventType.Error, last.Type);
            if (businessRule)
                Assert.Contains("BusinessReport-NoUserLoggedIn=No se registra un usuario válido.", last.Message);
            // The entry naming the operation appears only when an operation is passed.
            Assert.Equal(withOperation, entries.Any(e => e.Message.Contains("[OP] LogInUser: Ingreso al sistema")));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BusinessReportItemsSharingACodeAreLoggedInOneEntry(bool withOperation)
        {
            var marker = Guid.NewGuid().ToString();
            var data = new Dictionary<string, string> { { "Marker", marker } };
            var ex = new BusinessRulesException("Reglas", new[]
            {
                new BusinessRuleReportItem { Code = "X1", Message = "Primera" },
                new BusinessRuleReportItem { Code = "X1", Message = "Segunda" }
            });

            if (withOperation)
                Logg.Error(ex, CodeConst.OperationCode.LogInUser, data);
            else
                Logg.Error(ex, data);

            // Two items with code X1 are joined into one BusinessReport entry, their messages
            // separated by '; '.
            Assert.Contains("BusinessReport-X1=Primera; Segunda", LogRecorder.With(marker).Last().Message);
        }

        [Fact]
        public void WithoutAMainLoggerNothingIsWritten()
        {
            LoggerFactory.MainLogger = null;
            var marker = Guid.NewGuid().ToString();

            // With no logger, BeginProcess gives null and EndProcess accepts that null; nothing is
            // recorded.
            Assert.Null(Logg.BeginProcess(CodeConst.OperationCode.LogInUser));
            Logg.EndProcess(null);
            Logg.Error(new BusinessRulesException(marker, "X1"));
            SiteLogg.Warning(marker);

            Assert.Empty(LogRecorder.With(marker));
        }

        [Fact]
        public void SiteLoggOutsideARequestLogsNoUserAndKeepsItsKeysFromTheCaller()
        {
            var marker = Guid.NewGuid().ToString();

            SiteLogg.Info(marker, new Dictionary<string, string> { { "UserName", "intruso" }, { "Branch", "A12" } });

            // Outside a request the user fields read No logged in, and the client IP and URL stay
            // empty. The caller's UserName is dropped, while its other keys follow in order.
            Assert.Equal(marker + " | UserName=No logged in; UserId=No logged in; ClientIP=; UrlRequest=; Branch=A12",
                LogRecorder.With(marker).Single().Message);
        }
    }

    public class SiteUserTests
    {
        /// <summary>
        /// Runs in a site AppDomain so FormsAuthentication sees the web configuration.
        /// </summary>
        [Fact]
        public void UserIsSetReadAndClearedOverTheSiteSession() => Site.Run(SetReadAndClear);

        private static void SetReadAndClear(bool unused)
        {
            var user = new UserDto { Id = Guid.NewGuid(), UserName = "ana" };
            var session = Site.Request("http://localhost/login");
            var cookies = HttpContext.Current.Response.Cookies;
            // A new session has no user.
            Assert.False(SiteUser.IsLoggedIn());

            SiteUser.Set(user);

            Assert.True(SiteUser.IsLoggedIn());
            Assert.Same(user, SiteUser.Get());
            // Set stores the user in the session and issues the forms authentication cookie; Get
            // hands back that same instance.
            Assert.NotEmpty(cookies[".ASPXAUTH"].Value);

            SiteUser.Clear();

            // Clear abandons the session and sends the cookie back already expired.
            Assert.True(session.IsAbandoned);
            Assert.True(cookies[".ASPXAUTH"].Expires < DateTime.Now);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void GetWithNobodyLoggedInThrowsNoUserLoggedIn(bool withSession) => Site.Run(GetWithNobody, withSession);

        private static void GetWithNobody(bool withSession)
        {
            Site.Request("http://localhost/home", withSession);

            Assert.False(SiteUser.IsLoggedIn());
            // With or without a session, Get throws a business rule exception with one
            // NoUserLoggedIn item.
            var ex = Assert.Throws<BusinessRulesException>(() => SiteUser.Get());
            Assert.Equal(BusinessRulesCode.NoUserLoggedIn.Code, ex.Report.Single().Code);
        }

        [Fact]
        public void SiteLoggInARequestAddsTheSessionUserAndTheUrl() => Site.Run(LogInRequest);

        private static void LogInRequest(bool unused)
        {
            // The TraceSource reads its listeners from App.config on first use, before System.Web takes over.
            LoggerFactory.MainLogger = new TraceSourceLogger("SmartLoyalty.Tests.MainLogger");
            Logg.Info("Inicio");
            var user = new UserDto { Id = Guid.NewGuid(), UserName = "ana" };
            Site.Request("http://localhost/site/page?x=1");
            // SiteLogg reads the user from the session key CurrentUser.
            HttpContext.Current.Session["CurrentUser"] = user;

            SiteLogg.Warning("Aviso", new Dictionary<string, string> { { "UserName", "intruso" } });

            // The session user replaces the caller's UserName, and UrlRequest is the path with its
            // query. LogRecorder.Entries here is this AppDomain's own static, so Last is this
            // call's entry.
            Assert.Equal($"Aviso | UserName=ana; UserId={user.Id}; ClientIP=; UrlRequest=/site/page?x=1",
                LogRecorder.Entries.Last().Message);
        }
    }
}
