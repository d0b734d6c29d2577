using System;
using VallaLio.Solution.SmartLoyalty.Auth;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    public class AuthHelperTests
    {
        [Fact]
        public void WebServiceUserNameAsSaleFactoryBuildsItIsReadBack()
        {
            var branchOfficeId = Guid.NewGuid().ToString();
            var name = AuthHelper.GenerateWebServiceUserName("POS", "1.2", "SaleProvider", "3.4.0.0", branchOfficeId);

            Assert.True(AuthHelper.IsValidWebServiceUserName(name));
            Assert.Equal(branchOfficeId, AuthHelper.GetInfoPartFromWebServiceUserName(name, "data"));
            Assert.Equal("SaleProvider", AuthHelper.GetInfoPartFromWebServiceUserName(name, "srvn"));
        }

        [Fact]
        public void UserNameWithWrongNumberOfPartsIsInvalid()
        {
            const string name = "app:POS$appv:1.2$srvn:SaleProvider$data:17$v:0";

            Assert.False(AuthHelper.IsValidWebServiceUserName(name));
            Assert.Equal(string.Empty, AuthHelper.GetInfoPartFromWebServiceUserName(name, "data"));
        }
    }
}
