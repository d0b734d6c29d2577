/*
 * Wraps LoggerFactory.MainLogger so that every call does nothing when no main logger is set.
 * Process calls pass the operation's Code to the logger. Error calls split by exception type. A
 * BusinessRulesException is logged as a warning with its report items merged into the data, and
 * any other exception goes to the logger's Error. The second Error overload also adds the
 * operation's code and name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Seed.CodeTable;
using VallaLio.Seed.Logging;
using VallaLio.Seed.NLayer.ExceptionHandling;
using System.Web.SessionState;
using VallaLio.Business.Membership.Service;


namespace VallaLio.Solution.SmartLoyalty.Extend.Diagnostic
{
    public static class Logg
    {
        #region Generic

        /// <summary>
        /// Returns null when no main logger exists. The null-conditional call also skips evaluating
        /// its arguments, so operation is only read when a logger is present.
        /// </summary>
        public static LogProcess BeginProcess(CodeItem operation, IDictionary<string, string> args = null)
        {
            return LoggerFactory.MainLogger?.BeginProcess(operation.Code, args, null);
        }

        public static void EndProcess(LogProcess process, IDictionary<string, string> data = null)
        {
            LoggerFactory.MainLogger?.EndProcess(process, data);
        }

        public static void Info(string message, IDictionary<string, string> data = null)
        {
            LoggerFactory.MainLogger?.Info(message, data);
        }

        public static void Verbose(string message, IDictionary<string, string> data = null)
        {
            LoggerFactory.MainLogger?.Verbose(message, data);
        }

        public static void Warning(string message, IDictionary<string, string> data = null)
        {
            LoggerFactory.MainLogger?.Warning(message, data);
        }

        /// <summary>
        /// Business rule failures are logged at warning level, with the runtime exception type in
        /// the message and the report merged into the data; other exceptions pass through with data
        /// unchanged.
        /// </summary>
        public static void Error(Exception ex, IDictionary<string, string> data = null)
        {
            if (LoggerFactory.MainLogger == null)
            {
                return;
            }

            var message = ex.Message;

            if (ex is BusinessRulesException businessRulesException)
            {
                // A null data becomes an empty dictionary so the Union has a source. The merge
                // builds a new dictionary, so the caller's dictionary is not modified.
                if (data == null)
                {
                    data = new Dictionary<string, string>();
                }

                // if BRE exception, get the report info.
                var report = data
                    .Union(businessRulesException.Report
                        .Select(r => new KeyValuePair<string, string>($"BusinessReport-{r.Code}", r.Message)))
                    .GroupBy(x => x.Key)
                    .ToDictionary(g => g.Key, g => string.Join("; ", g.Select(x => x.Value)));

                LoggerFactory.MainLogger.Warning(
                    $"BusinessRule-{ex.GetType()}: {message}",
                    report);
            }
            else
            {
                LoggerFactory.MainLogger.Error(ex, data);
            }
        }
        #endregion

        #region Simplify

        /// <summary>
        /// Same split as the generic Error, but the warning message gets the operation's Code and
        /// Name on a second line. Operation must not be null whenever a logger exists.
        /// </summary>
        public static void Error(Exception ex, CodeItem operation, IDictionary<string, string> data = null)
        {
            if (LoggerFactory.MainLogger == null)
            {
                return;
            }

            var message = ex.Message;

            if (ex is BusinessRulesException businessRulesException)
            {
                if (data == null)
                {
                    data = new Dictionary<string, string>();
                }

                // Report items become keys "BusinessReport-{Code}"; a report code "X1" with
                // message "Bad" adds "BusinessReport-X1" = "Bad". Union drops only identical
                // pairs, so values that still share a key are joined into one entry.
                var report = data
                    .Union(businessRulesException.Report
                        .Select(r => new KeyValuePair<string, string>($"BusinessReport-{r.Code}", r.Message)))
                    .GroupBy(x => x.Key)
                    .ToDictionary(g => g.Key, g => string.Join("; ", g.Select(x => x.Value)));

                LoggerFactory.MainLogger.Warning(
                    $"BusinessRule-{ex.GetType()}: {message}\n[OP] {operation.Code}: {operation.Name}",
                    report);
            }
            else
            {
                // For ordinary exceptions the operation is written as a separate Info entry just
                // before the Error entry, and both carry the same data.
                LoggerFactory.MainLogger.Info($"[OP] {operation.Code}: {operation.Name}", data);
                LoggerFactory.MainLogger.Error(ex, data);
            }
        }
        #endregion
    }
}
