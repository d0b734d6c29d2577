// Stand-in for the SmartLoyalty sale service (not in this repo): a console program hosting the two
// sale-provider contracts over basicHttpBinding (security off), at the base address in its App.config,
// with an in-memory store loaded from its data file (SaleServiceData.json beside it).
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;

namespace VallaLio.SaleService
{
    public static class Program
    {
        /// <summary>
        /// Opens both services on one store loaded from dataFile (relative to this program's folder):
        /// {baseAddress}SaleProviderApplicationService and {baseAddress}SaleManagementProviderApplicationService.
        /// baseAddress ends with "/". Closing the hosts stops them.
        /// </summary>
        public static ServiceHost[] Start(Uri baseAddress, string dataFile)
        {
            var store = SaleStore.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dataFile));
            return new[]
            {
                Host(new SaleProviderService(store), typeof(ISaleProviderApplicationService), new Uri(baseAddress, "SaleProviderApplicationService")),
                Host(new SaleManagementProviderService(store), typeof(ISaleManagementProviderApplicationService), new Uri(baseAddress, "SaleManagementProviderApplicationService"))
            };
        }

        private static ServiceHost Host(object service, Type contract, Uri address)
        {
            var host = new ServiceHost(service, address);
            host.AddServiceEndpoint(contract, new BasicHttpBinding(BasicHttpSecurityMode.None), "");
            host.Open();
            return host;
        }

        public static void Main()
        {
            var hosts = Start(new Uri(ConfigurationManager.AppSettings["BaseAddress"]), ConfigurationManager.AppSettings["DataFile"]);
            foreach (var host in hosts)
                Console.WriteLine("Listening on " + host.BaseAddresses[0]);
            Console.WriteLine("Ctrl+C stops.");
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            foreach (var host in hosts)
                host.Close();
        }
    }
}
