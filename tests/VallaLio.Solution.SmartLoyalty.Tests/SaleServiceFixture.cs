/*
 * Hosts the sale service in process for every test class in the SaleService collection and offers
 * shortcuts that build providers pointed at it. Tests may call Start and Stop again, so hosts
 * holds the set opened by the latest Start. InteropLogListener, named in App.config, collects the
 * InteropClient trace messages that the logging test reads.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.ServiceModel;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    /// <summary>
    /// Hosts the sale-service stand-in (stubs/SaleService, data SaleServiceData.json) on 127.0.0.1:18081,
    /// where App.config points the InteropClient's endpoints, for the tests of the "SaleService" collection.
    /// </summary>
    public sealed class SaleServiceFixture : IDisposable
    {
        public const string Centro = "b1000000-0000-0000-0000-000000000001";
        public const string Sur = "b1000000-0000-0000-0000-000000000003";
        public const string Norte = "a1000000-0000-0000-0000-000000000001";

        /// <summary>
        /// Replaced on each Start; Stop closes the hosts opened last.
        /// </summary>
        private ServiceHost[] hosts;

        /// <summary>
        /// The service is listening before the first test of the collection runs.
        /// </summary>
        public SaleServiceFixture() => Start();

        public void Start() =>
            hosts = VallaLio.SaleService.Program.Start(new Uri("http://127.0.0.1:18081/SmartLoyalty/"), "SaleServiceData.json");

        public void Stop()
        {
            foreach (var host in hosts)
                host.Close();
        }

        public void Dispose() => Stop();

        /// <summary>
        /// Each call builds a new provider, and the caller disposes it.
        /// </summary>
        internal static SaleProvider Sale(string branchOfficeId = Centro) =>
            new SaleFactory().NewSaleProvider("Tests", "1.0", branchOfficeId, "token");

        internal static SaleManagementProvider Management(string franchiseGroupId = Norte) =>
            new SaleFactory().NewSaleManagementProvider("Tests", "1.0", franchiseGroupId, "token");
    }

    /// <summary>
    /// Binds the collection name to one fixture instance, which its classes share and which is
    /// disposed after all of them.
    /// </summary>
    [CollectionDefinition("SaleService")]
    public class SaleServiceCollection : ICollectionFixture<SaleServiceFixture>
    {
    }

    /// <summary>The listener App.config gives the TraceSource "SmartLoyalty.InteropClient": keeps each message.</summary>
    public class InteropLogListener : TraceListener
    {
        /// <summary>
        /// Static, so messages pile up across tests; readers compare counts or look for one
        /// specific text.
        /// </summary>
        public static readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();

        public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message) =>
            Messages.Enqueue(message);

        /// <summary>
        /// Only TraceEvent records anything; plain writes are dropped.
        /// </summary>
        public override void Write(string message) { }

        public override void WriteLine(string message) { }
    }
}
