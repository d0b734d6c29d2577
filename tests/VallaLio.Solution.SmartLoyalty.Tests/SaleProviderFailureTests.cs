/*
 * Checks how the sale providers answer when a call cannot succeed: the service is down, the
 * service rejects the request on a business rule, or the provider never built its proxy. The tests
 * share the SaleService collection fixture, so stopping the service affects the whole collection
 * and must be undone in finally. These failures come back as codes in the response, not as
 * exceptions.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.Code;
using VallaLio.Solution.SmartLoyalty.Service.Response;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery.SaleProvider;
using Xunit;
using static VallaLio.Solution.SmartLoyalty.Tests.SaleServiceFixture;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    /// <summary>How a call fails (service down, broken business rule, no proxy).</summary>
    [Collection("SaleService")]
    public class SaleProviderFailureTests
    {
        private readonly SaleServiceFixture service;

        public SaleProviderFailureTests(SaleServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void UnreachableServiceAnswersEndpointNotFoundAfterThreeTries()
        {
            // Nothing listens on the endpoints of App.config while the stand-in is closed.
            service.Stop();
            try
            {
                using (var provider = Sale())
                {
                    // Kept so the test can show that the failed call drops this proxy and builds a
                    // new one.
                    var firstProxy = provider.GetProxy<SaleProviderSvcProxy, ISaleProviderApplicationService>();

                    var response = provider.GetCountries();

                    Assert.Equal(CodeConst.ResponseCode.EndpointNotFoundException.Code, response.Response.Code);
                    Assert.NotSame(firstProxy, provider.GetProxy<SaleProviderSvcProxy, ISaleProviderApplicationService>());
                }
            }
            finally
            {
                // Restarted whatever happens, so later tests in the collection find the service
                // listening.
                service.Start();
            }
        }

        [Theory]
        [InlineData("SaleProvider.GetCustomerByCard", "CardNotExists")]
        [InlineData("SaleManagementProvider.GetArticle", "ProductNotExists")]
        public void BusinessRuleFaultBecomesBusinessItemsWhileResponseStaysOk(string operation, string code)
        {
            using (var sale = Sale())
            using (var management = Management())
            {
                // An unknown card, an article of another franchise group's branch offices.
                var response = operation == "SaleProvider.GetCustomerByCard" ? sale.GetCustomerByCard("4000000000009999")
                    : (BaseResponse)management.GetArticle(4);

                // The call itself succeeds; the broken rule shows only as one business item
                // carrying the expected code.
                Assert.Equal(CodeConst.ResponseCode.Ok.Code, response.Response.Code);
                Assert.Equal(code, Assert.Single(response.Business).Code);
            }
        }

        [Fact]
        public void ProviderWithoutProxyAnswersServiceNotInitialized()
        {
            // RunGetCountry runs against a provider that has no proxy and reports the missing
            // initialization as a response code.
            var response = new RunGetCountry().Run(new ProviderWithoutProxy());

            Assert.Equal(CodeConst.ResponseCode.ServiceNotInitializedException.Code, response.Response.Code);
        }

        /// <summary>A provider that never calls NewProxy.</summary>
        private class ProviderWithoutProxy : BaseServiceProvider
        {
            /// <summary>
            /// Passes fixed credentials only; BeforeDispose has nothing to release because no proxy
            /// exists.
            /// </summary>
            public ProviderWithoutProxy() : base("user", "token") { }

            protected override void BeforeDispose() { }
        }
    }
}
