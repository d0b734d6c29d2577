/*
 * Base for service clients that hold one interop proxy, an optional trace logger and the last
 * local and server clock readings. Logging calls do nothing until ActivateLog creates the logger,
 * and process and error entries also log both clock values. Dispose leaves proxy shutdown to the
 * subclass through BeforeDispose.
 */
using System;
using System.Linq;
using VallaLio.Seed.Logging;
using VallaLio.Seed.Logging.TraceSource;
using VallaLio.Seed.NLayer.ExceptionHandling;
using System.ServiceModel;
using System.ServiceModel.Description;

namespace VallaLio.Solution.SmartLoyalty.Service
{
    public abstract partial class BaseServiceProvider : IDisposable
    {
        private readonly string userName;
        private readonly string password;
        private object proxy;
        private ILogger logger;

        /// <summary>
        /// Tarea que se ejecutará antes del dispose de esta clase
        /// Normalmente aquí se realizará el cerrado de una proxy a un servicio
        /// </summary>
        protected abstract void BeforeDispose();

        /// <summary>
        /// Proveedor de acceso a servicios
        /// </summary>
        protected BaseServiceProvider(string userName, string password)
        {
            this.userName = userName;
            this.password = password;
        }

        public DateTime ServerDate { get; set; }
        public DateTime LocalDate { get; set; }

        /// <summary>
        /// The cast is not checked: a null field returns null, and a proxy of another type throws
        /// InvalidCastException.
        /// </summary>
        public T GetProxy<T, TI>() where T : InteropProxy<TI> where TI : class
        {
            return (T)proxy;
        }

        public void ActivateLog()
        {
            if (logger == null)
            {
                logger = new TraceSourceLogger("SmartLoyalty.InteropClient");
            }
        }

        public void DeactivateLog()
        {
            logger = null;
        }

        public LogProcess BeginProcessLog(string message)
        {
            // Returns null while logging is off, and EndProcessLog then also returns early.
            if (logger == null) return null;
            logger.Info(string.Format("Relación horas. Local: {0} -- Server {1}.", LocalDate, ServerDate));
            return logger.BeginProcess(message);
        }

        public void EndProcessLog(LogProcess process)
        {
            if (logger == null) return;
            logger.EndProcess(process);
            logger.Info(string.Format("Relación horas. Local: {0} -- Server {1}.", LocalDate, ServerDate));
        }

        public void ErrorLog(Exception ex)
        {
            if (logger == null) return;
            logger.Error(ex);
            var bre = ex as BusinessRulesException;
            // For business-rule failures the report messages are joined as well, so messages A and
            // B log "Report: A // B".
            if (bre != null)
                logger.Error("Report: " + string.Join(" // ", bre.Report.Select(i => i.Message)));
            logger.Info(string.Format("Relación horas. Local: {0} -- Server {1}.", LocalDate, ServerDate));
        }

        public void InfoLog(string message)
        {
            if (logger == null) return;
            logger.Info(message);
        }

        public void Dispose()
        {
            // Only subclass cleanup runs here; the logger and clock values are left unchanged.
            BeforeDispose();
        }

        private void OnAfterReceiveMessage(object sender, InteropMessageServiceModelEventArgs e)
        {
            // Without a date, ServerDate gets the minimum offset converted to local time and
            // LocalDate gets DateTime.MinValue. With a date, LocalDate records the local time at
            // receipt for comparison.
            ServerDate = (e.Date ?? DateTimeOffset.MinValue).LocalDateTime;
            LocalDate = e.Date.HasValue ? DateTime.Now : DateTime.MinValue;
        }
    }
}
