/*
 * Exercises AuthHelper through its public calls. A web-service user name built by
 * GenerateWebServiceUserName must pass IsValidWebServiceUserName and give its parts back by key,
 * while a name of another shape must fail and yield empty parts. GenerateAuthAttribute must give
 * each login method its expected attributes.
 */
using System;
using System.Linq;
using VallaLio.Business.Membership.Service.BaseDto;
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
            // The last argument is what the "data" part carries; a fresh GUID string can only be
            // read back equal if it passes through unchanged.
            var name = AuthHelper.GenerateWebServiceUserName("POS", "1.2", "SaleProvider", "3.4.0.0", branchOfficeId);

            Assert.True(AuthHelper.IsValidWebServiceUserName(name));
            Assert.Equal(branchOfficeId, AuthHelper.GetInfoPartFromWebServiceUserName(name, "data"));
            Assert.Equal("SaleProvider", AuthHelper.GetInfoPartFromWebServiceUserName(name, "srvn"));
        }

        [Fact]
        public void UserNameWithWrongNumberOfPartsIsInvalid()
        {
            // Five $-separated key:value parts; the test holds that this shape is not a valid
            // name.
            const string name = "app:POS$appv:1.2$srvn:SaleProvider$data:17$v:0";

            Assert.False(AuthHelper.IsValidWebServiceUserName(name));
            // Reading a part of an invalid name gives an empty string, not the 17 written in it.
            Assert.Equal(string.Empty, AuthHelper.GetInfoPartFromWebServiceUserName(name, "data"));
        }

        [Fact]
        public void LoginPasswordAttributesAreReadBackFromTheUser()
        {
            var user = new UserDto();
            // The attributes are applied to an empty UserDto, so the reads below see only what
            // GenerateAuthAttribute produced.
            foreach (var attribute in AuthHelper.GenerateAuthAttribute("LoginPassword", "ana", "secreta"))
                user.SetAuthAttributeValue(attribute.AuthMethodCode, attribute.AttributeCode, attribute.Value);

            Assert.Equal("ana", user.GetUserName());
            Assert.Equal("secreta", user.GetAuthAttributeValue("LoginPassword", "Password"));
        }

        [Theory]
        [InlineData("Facebook", "FacebookKey")]
        [InlineData("Apple", "AppleKey")]
        [InlineData("Briredex", "BriredexUserId")]
        [InlineData("Google", null)]
        public void OtherLoginMethodsGiveTheirKeyAttributeOrNone(string method, string attributeCode)
        {
            var attributes = AuthHelper.GenerateAuthAttribute(method, "ana", "clave-1");

            // Each method but Google yields one attribute holding the third argument, for example
            // "Facebook/FacebookKey=clave-1"; Google yields none, and the user name "ana" appears
            // in none of them.
            Assert.Equal(attributeCode == null ? new string[0] : new[] { method + "/" + attributeCode + "=clave-1" },
                attributes.Select(a => a.AuthMethodCode + "/" + a.AttributeCode + "=" + a.Value));
        }
    }
}
