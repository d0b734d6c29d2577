/*
 * Points the configuration system at a separate interop client config file, then builds the two
 * sale providers. The constructor switches the config once per factory instance. Each New method
 * builds a web service user name from the app, the provider kind, this assembly's version and the
 * given id. It parses that id into a GUID and passes both, with the token, to the provider.
 */
using VallaLio.Solution.SmartLoyalty.Auth;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    internal class SaleFactory
    {
        public SaleFactory()
        {
            // The path is built from the process's current directory, not the executable's folder,
            // so the file is found only when the working directory holds it.
            string configFile = Environment.CurrentDirectory + @"\" + "VallaLio.Solution.SmartLoyalty.Extend.InteropClient.config";
            // When the file is missing nothing changes and the default application config stays in
            // use.
            if (File.Exists(configFile))
            {
                AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", configFile);
                ResetConfigMechanism();
            }
        }

        public SaleProvider NewSaleProvider(string appName, string appVersion, string branchOfficeId, string token)
        {
            string userName = AuthHelper.GenerateWebServiceUserName(appName, appVersion, "SaleProvider", Assembly.GetExecutingAssembly().GetName().Version.ToString(), branchOfficeId);

            // The TryParse result is ignored: an unparsable or null id becomes Guid.Empty, while
            // the raw string still goes into the user name above.
            Guid.TryParse(branchOfficeId, out Guid parsedBranchOfficeId);

            return new SaleProvider(userName, token, parsedBranchOfficeId);
        }

        public SaleManagementProvider NewSaleManagementProvider(string appName, string appVersion, string franchiseGroupId, string token)
        {
            string userName = AuthHelper.GenerateWebServiceUserName(appName, appVersion, "SaleManagementProvider", Assembly.GetExecutingAssembly().GetName().Version.ToString(), franchiseGroupId);

            Guid.TryParse(franchiseGroupId, out Guid parsedFranchiseGroupId);

            return new SaleManagementProvider(userName, token, parsedFranchiseGroupId);
        }

        private static void ResetConfigMechanism()
        {
            // Setting APP_CONFIG_FILE alone does not affect an already initialized configuration
            // system; clearing these private statics makes ConfigurationManager initialize again
            // and read the new file on its next access.
            typeof(ConfigurationManager)
                .GetField("s_initState", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, 0);

            typeof(ConfigurationManager)
                .GetField("s_configSystem", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, null);

            typeof(ConfigurationManager).Assembly.GetTypes()
                .Where(x => x.FullName == "System.Configuration.ClientConfigPaths").First()
                .GetField("s_current", BindingFlags.Static | BindingFlags.NonPublic)
                .SetValue(null, null);

            // Reloads trace switches and listeners from the newly selected config.
            Trace.Refresh();
        }
    }
}
