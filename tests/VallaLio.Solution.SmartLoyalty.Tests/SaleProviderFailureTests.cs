using System;
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.Code;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    public class SaleProviderFailureTests
    {
        [Fact]
        public void UnreachableServiceAnswersEndpointNotFoundAfterThreeTries()
        {
            // App.config points the SaleProvider endpoint at 127.0.0.1:9, where nothing listens.
            using (var provider = new SaleFactory().NewSaleProvider("POS", "1.0", Guid.NewGuid().ToString(), "token"))
            {
                var firstProxy = provider.GetProxy<SaleProviderSvcProxy, ISaleProviderApplicationService>();

                var response = provider.GetCountries();

                Assert.Equal(CodeConst.ResponseCode.EndpointNotFoundException.Code, response.Response.Code);
                Assert.NotSame(firstProxy, provider.GetProxy<SaleProviderSvcProxy, ISaleProviderApplicationService>());
            }
        }
    }
}
