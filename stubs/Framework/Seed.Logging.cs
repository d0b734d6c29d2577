// Stand-in for the maker's framework modules VallaLio.Seed.Logging and VallaLio.Seed.Logging.TraceSource
// (not on any registry): a logger interface, the process-wide main logger and a TraceSource logger.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;

namespace VallaLio.Seed.Logging
{
    public interface ILogger
    {
        LogProcess BeginProcess(string name, IDictionary<string, string> args = null, LogProcess parent = null);
        void EndProcess(LogProcess process, IDictionary<string, string> data = null);
        void Info(string message, IDictionary<string, string> data = null);
        void Verbose(string message, IDictionary<string, string> data = null);
        void Warning(string message, IDictionary<string, string> data = null);
        void Error(Exception ex, IDictionary<string, string> data = null);
        void Error(string message, IDictionary<string, string> data = null);
    }

    /// <summary>A named, timed unit of work, handed back to EndProcess.</summary>
    public class LogProcess
    {
        public LogProcess(string name)
        {
            Name = name;
            Start = DateTime.Now;
        }

        public string Name { get; }
        public DateTime Start { get; }
    }

    /// <summary>
    /// The process-wide logger. It is null unless the appSettings key "MainLogger" names a
    /// TraceSource, which a TraceSourceLogger then writes to.
    /// </summary>
    public static class LoggerFactory
    {
        private static ILogger mainLogger;

        public static ILogger MainLogger
        {
            get
            {
                if (mainLogger == null)
                {
                    var sourceName = ConfigurationManager.AppSettings["MainLogger"];
                    if (!string.IsNullOrEmpty(sourceName))
                        mainLogger = new TraceSource.TraceSourceLogger(sourceName);
                }
                return mainLogger;
            }
            set { mainLogger = value; }
        }
    }
}

namespace VallaLio.Seed.Logging.TraceSource
{
    /// <summary>An ILogger that writes to System.Diagnostics.TraceSource(sourceName).</summary>
    public class TraceSourceLogger : ILogger
    {
        private readonly System.Diagnostics.TraceSource source;

        public TraceSourceLogger(string sourceName)
        {
            source = new System.Diagnostics.TraceSource(sourceName, SourceLevels.All);
        }

        public LogProcess BeginProcess(string name, IDictionary<string, string> args = null, LogProcess parent = null)
        {
            var process = new LogProcess(name);
            Write(TraceEventType.Start, "Begin " + name, args);
            return process;
        }

        public void EndProcess(LogProcess process, IDictionary<string, string> data = null)
        {
            if (process == null) return;
            Write(TraceEventType.Stop,
                string.Format("End {0} ({1} ms)", process.Name, (DateTime.Now - process.Start).TotalMilliseconds), data);
        }

        public void Info(string message, IDictionary<string, string> data = null) => Write(TraceEventType.Information, message, data);

        public void Verbose(string message, IDictionary<string, string> data = null) => Write(TraceEventType.Verbose, message, data);

        public void Warning(string message, IDictionary<string, string> data = null) => Write(TraceEventType.Warning, message, data);

        public void Error(Exception ex, IDictionary<string, string> data = null) => Write(TraceEventType.Error, ex.ToString(), data);

        public void Error(string message, IDictionary<string, string> data = null) => Write(TraceEventType.Error, message, data);

        private void Write(TraceEventType type, string message, IDictionary<string, string> data)
        {
            if (data != null && data.Count > 0)
                message += " | " + string.Join("; ", data.Select(d => d.Key + "=" + d.Value));
            source.TraceEvent(type, 0, message);
            source.Flush();
        }
    }
}
