/*
 * Runs the operations of SaleProvider and SaleManagementProvider, built by SaleFactory, against
 * the service hosted by SaleServiceFixture, and checks the values its data holds. Sale() opens a
 * provider for a branch office (Centro unless Sur is given) and Management() opens one for the
 * Norte franchise group; each is disposed at the end of its test. The service keeps changes from
 * one test to the next, so the balance tests read the balance first and compare by difference, not
 * against fixed totals. Several tests chain calls where a later step needs an earlier one, such as
 * adding sales before invalidating them.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using Xunit;
using static VallaLio.Solution.SmartLoyalty.Tests.SaleServiceFixture;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    /// <summary>
    /// The InteropClient jobs through SaleFactory against the stand-in (data: stubs/SaleService/SaleServiceData.json).
    /// The store keeps what the tests change, so each test reads the balances it checks first.
    /// </summary>
    [Collection("SaleService")]
    public class SaleProviderTests
    {
        /// <summary>
        /// Id of the customer reached by card 4000000000000001 and DNI 30111222, used where a call
        /// takes the customer id directly.
        /// </summary>
        private const string AnaId = "c1000000-0000-0000-0000-000000000001";

        [Fact]
        public void LooksCustomersUpByCardUidAndSerie()
        {
            using (var provider = Sale())
            {
                var byCard = provider.GetCustomerByCard("4000000000000003");
                var byUid = provider.GetCustomerByUid("CI", "30111222");
                var bySerie = provider.GetCustomerByUidSerie("30111222");

                // A single lookup by card gives the first name, the document number and the
                // current card together; this customer is not loyal at the Centro branch office.
                Assert.Equal(("Bruno", "28999888", "4000000000000003"), (byCard.Customer.FirstName, byCard.UidSerie, byCard.CurrentCard.Number));
                Assert.False(byCard.Customer.IsLoyalHere);
                Assert.Equal(("Carla", "Uruguay"), (byUid.Customer.FirstName, byUid.Customer.CountryName));
                // Document number 30111222 belongs to two persons, one with DNI and one with CI,
                // returned in that order.
                Assert.Equal(new[] { "DNI", "CI" }, bySerie.Persons.Select(p => p.UidCode));
            }
        }

        [Fact]
        public void GivesCustomersWithTheirActivePromotionsAndTheScannedOne()
        {
            using (var provider = Sale())
            {
                var list = provider.GetCustomerAndPromotionList("DNI", "30111222", null);
                // With country UY only the CI holder remains, so the list narrows to one person.
                var listV2 = provider.GetCustomerAndPromotionListV2("30111222", null, "UY");
                // The scanned code flags one promotion with Scan: promotion 2 here, while the
                // AddType call below flags promotion 1 for its code.
                var scanned = provider.GetCustomerAndPromoListByScannedCode(null, null, "4000000000000001", "ANA-PROMO-2");
                var scannedAddType = provider.GetCustomerAndPromoListAddTypeByScannedCode("DNI", "30111222", null, "ANA-PROMO-1");
                var promotion = provider.GetScannedPromotion("DNI", "30111222", "ANA-PROMO-1");

                Assert.Equal(new[] { 1, 2 }, list.Promotions.Select(p => p.Id));
                Assert.Equal("Carla", Assert.Single(listV2.Persons).Customer.FirstName);
                Assert.Equal(2, scanned.Promotions.Single(p => p.Scan).Id);
                Assert.Equal(("Ana", 1), (scannedAddType.Customer.FirstName, scannedAddType.Promotions.Single(p => p.Scan).Id));
                Assert.Equal("Desayuno 2x1", promotion.PromotionScanned.Name);
            }
        }

        [Fact]
        public void GivesCountriesAndUidTypes()
        {
            using (var provider = Sale())
            {
                Assert.Equal(new[] { "AR", "UY", "ES" }, provider.GetCountries().Countries.Select(c => c.Code));
                Assert.Equal(new[] { "DNI:AR", "CI:UY", "NIF:ES" }, provider.GetUidtypes().UidTypes.Select(t => t.Code + ":" + t.Country));
            }
        }

        [Fact]
        public void RegistersSalesAndAddsTheirPointsToTheBalance()
        {
            using (var provider = Sale())
            {
                var before = provider.GetCustomerByCard("4000000000000001").Customer.Points;
                // Points per sale: article 1 earns 10 and article 2 earns 5 (the invalidation test
                // reverses exactly these), so 2 × 10 + 1 × 5 = 25.
                var detail = new[] { new SaleDetail { ArticleId = 1, Amount = 2 }, new SaleDetail { ArticleId = 2, Amount = 1 } };

                var sale = provider.AddSale(new Sale { CardNumber = "4000000000000001", Detail = detail });
                // Identifies the customer by document instead of card; the extra attribute is
                // stored with the sale.
                var saleV2 = provider.AddSaleV2(new SaleV2 { CustomerUidCode = "DNI", CustomerUidSerie = "30111222", Detail = detail,
                    OtherAttributes = new[] { new SaleAttribute { Key = "Ticket", Value = "T-1" } } });
                var saleV3 = provider.AddSaleV3(new SaleV2 { CustomerId = AnaId, Detail = detail });

                // The three sales add 25 each, so the balance reads before + 25, + 50 and + 75 in
                // the order they ran; the first sale has no delivery.
                Assert.Equal((25, before + 25, "Ana"), (sale.Points, sale.CustomerPoints, provider.GetCustomerByUid("DNI", "30111222").Customer.FirstName));
                Assert.Null(sale.Sale.Delivery);
                // The attribute is linked back to the new sale by the sale's id.
                Assert.Equal((25, before + 50, saleV2.Id), (saleV2.Points, saleV2.CustomerPoints, Assert.Single(saleV2.Sale.OtherAttributes).SaleId));
                // V3 reports earned and discounted points separately; no promotion was used, so
                // nothing is discounted.
                Assert.Equal((25, 0, before + 75), (saleV3.PointsEarn, saleV3.PointsDiscount, saleV3.CustomerPoints));
            }
        }

        [Fact]
        public void AddSaleV4BringsThePointsLogDetail()
        {
            using (var provider = Sale())
            {
                // One article that earns points and one promotion that costs points, in the same
                // sale.
                var sale = provider.AddSaleV4(new SaleV2 { CardNumber = "4000000000000001",
                    Detail = new[] { new SaleDetail { ArticleId = 3, Amount = 1 }, new SaleDetail { PromotionId = 1, Amount = 1 } } });

                var log = sale.pointsLogDetail;
                // Article 3 earns 30 and promotion 1 costs 50, so the sale's net points are 30 -
                // 50 = -20.
                Assert.Equal((30, 50, -20), (log.TotalEarn, log.TotalDiscount, sale.Points));
                Assert.Equal("Menú del día", Assert.Single(log.Article).Name);
                var discount = Assert.Single(log.DetailPromoDiscount);
                Assert.Equal(("Desayuno 2x1", 50), (discount.NamePromo, discount.PointsPromo));
                // The discount line lists the articles the promotion covers, in this order.
                Assert.Equal(new[] { "Café con leche", "Medialunas x3" }, discount.ArticlesPromo.Select(a => a.Name));
            }
        }

        [Fact]
        public void RegistersAnExchangeAndTakesItsPoints()
        {
            using (var provider = Sale())
            {
                var before = provider.GetCustomerByCard("4000000000000001").Customer.Points;

                // Exchange option 2 costs 300 points, taken from the balance just read.
                var exchange = provider.AddExchange(NewExchange(AnaId, 2));

                Assert.Equal((300, before - 300), (exchange.Points, exchange.CustomerPoints));
                Assert.Equal(2, Assert.Single(exchange.Exchange.Detail).ExchangeOptionId);
                // An unknown option id raises no exception; it gives one business item with the
                // service's message.
                Assert.Equal("El canje seleccionado no existe en la base de datos.",
                    Assert.Single(provider.AddExchange(NewExchange(AnaId, 99)).Business).Message);
            }
        }

        [Fact]
        public void InvalidatesSalesAndExchangesAndReversesTheirPoints()
        {
            using (var provider = Sale())
            {
                var sale = provider.AddSale(new Sale { CardNumber = "4000000000000001", Detail = new[] { new SaleDetail { ArticleId = 1, Amount = 1 } } });
                var second = provider.AddSale(new Sale { CardNumber = "4000000000000001", Detail = new[] { new SaleDetail { ArticleId = 2, Amount = 1 } } });
                var exchange = provider.AddExchange(NewExchange(AnaId, 1));

                // InvalidateSale's result is cast to reach the points and the customer of the
                // invalidation.
                var invalidated = (Service.SaleProviderContext.Response.InvalidateSaleResponse)provider.InvalidateSale(sale.Id, "DNI", "30111222");
                var invalidatedV2 = provider.InvalidateSaleV2(second.Id, "DNI", "30111222");
                var invalidatedExchange = provider.InvalidateExchange(exchange.Id, "DNI", "30111222");

                // Each figure builds on the balance left by the exchange, call it X. The first
                // sale held one article 1, so 10 points come off (X - 10). The second held one
                // article 2, so 5 more come off (X - 15). Reversing exchange option 1 gives back
                // 100 (X + 85). These totals depend on the three calls running in this order.
                Assert.Equal((10, exchange.CustomerPoints - 10, "Ana"), (invalidated.Points, invalidated.CustomerPoints, invalidated.Customer.FirstName));
                Assert.Equal((5, exchange.CustomerPoints - 15), (invalidatedV2.Points, invalidatedV2.CustomerPoints));
                Assert.Equal((100, exchange.CustomerPoints + 85), (invalidatedExchange.Points, invalidatedExchange.CustomerPoints));
            }
        }

        [Fact]
        public void GivesTheBranchOfficesAndTheCustomersPromotions()
        {
            using (var centro = Sale())
            using (var sur = Sale(Sur))
            {
                // The argument padded with spaces still selects promotion 1.
                Assert.Equal(new[] { 1 }, sur.QueryActivePromotion(" 1 ").Promotions.Select(p => p.Id));
                Assert.Equal(new[] { 1, 2 }, centro.QueryActivePromotionAddType().Promotions.Select(p => p.Id));
                Assert.Equal(new[] { 1, 2, 3 }, centro.QueryAvailablePromotion().Promotions.Select(p => p.Id));
                Assert.Equal(new[] { "Coupon", "Banner", "Banner" }, centro.QueryAvailablePromotionAddType().Promotions.Select(p => p.Type));
                Assert.Equal(new[] { 1, 3 }, sur.QueryAvailablePromotionV2().Promotions.Select(p => p.Id));
                Assert.Equal(new[] { 1, 2 }, centro.QueryActiveCustomerPromotionById(AnaId).Promotions.Select(p => p.Id));
                // The same customer gets promotions 1 and 2 at Centro but only 1 at Sur, so the
                // results depend on the provider's branch office.
                Assert.Equal(new[] { 1 }, sur.QueryActiveCustomerPromotionByUid("DNI", "30111222").Promotions.Select(p => p.Id));
            }
        }

        [Fact]
        public void GivesTheBranchOfficesArticlesAndExchangeOptions()
        {
            using (var provider = Sale(Sur))
            {
                // Sur's articles include article 4, which the management failure test cannot reach
                // from the Norte group.
                Assert.Equal(new[] { 1, 2, 4 }, provider.QueryAvailableArticle().Articles.Select(a => a.Id));
                Assert.Equal(("Torta del sur", 20), (provider.GetArticle(4).Article.Name, provider.GetArticle(4).Article.Points));
                Assert.Equal(new[] { 1, 3 }, provider.QueryAvailableExchangeOption().ExchangeOptions.Select(o => o.Id));
                Assert.Equal(new[] { 1 }, provider.QueryActiveExchangeOption().ExchangeOptions.Select(o => o.Id));
            }
        }

        [Fact]
        public void SubscribesActivatesAndGivesCardsTokensAndRecoveryCodes()
        {
            using (var provider = Sale())
            {
                // These calls run in order on one new customer: subscribe card 101, activate it,
                // replace it with card 102, then ask for a token and a recovery code on the new
                // card. A second customer is subscribed with a NIF, an email and country ES.
                var subscribed = provider.NewSubscription("4000000000000101", "DNI", "50000001");
                var activated = provider.ActivateCustomer("4000000000000101", "DNI", "50000001", 18);
                var newCard = provider.NewCard("4000000000000102", "DNI", "50000001");
                var withRoute = provider.NewSubscriptionWithContactRoute("4000000000000103", "NIF", "X5000002", "600100200", "nif@example.com", "ES");
                var token = provider.NewTokenIdentity("4000000000000102", "DNI", "50000001");
                var tokenWithoutCard = provider.NewTokenIdentityWithoutCard("NIF", "X5000002");
                var recovery = provider.NewRecoveryCodeOfAccount("4000000000000102", "DNI", "50000001", "u1", "Cashier");

                Assert.Equal(("4000000000000101", "4000000000000101"), (subscribed.CardNumber, activated.Card.Number));
                // Activation clears the customer's pending state.
                Assert.False(provider.GetCustomerByUid("DNI", "50000001").Pending);
                Assert.Equal(("4000000000000102", "4000000000000101"), (newCard.Card.Number, newCard.PreviousCard.Number));
                Assert.Equal(("nif@example.com", "España"), (withRoute.Customer.Email, withRoute.Customer.CountryName));
                // The identity token has 32 characters and the recovery code below has 6.
                Assert.Equal(("4000000000000102", 32), (token.CardNumber, token.TokenIdentity.Length));
                Assert.Equal("4000000000000103", tokenWithoutCard.CardNumber);
                Assert.Equal(("4000000000000102", 6), (recovery.CardNumber, recovery.RecoveryCode.Length));
            }
        }

        [Fact]
        public void MarksNotificationsAndUpdatesCustomerData()
        {
            using (var provider = Sale())
            {
                // The customer on card 4000000000000001 starts with exactly one notification.
                var notification = Assert.Single(provider.GetCustomerByCard("4000000000000001").Notifications);

                // Marks that notification and changes the email of the customer whose card is
                // 4000000000000003, in one call.
                var response = provider.UpdateData(new[] { notification },
                    new[] { new UpdateData { Id = Guid.NewGuid().ToString(), AttributeTypeCode = "Email", Data = "bruno@new.example.com", EntityTypeCode = "Customer", EntityId = "c1000000-0000-0000-0000-000000000002" } }, 18);

                Assert.Empty(response.Business);
                // A marked notification is no longer returned.
                Assert.Empty(provider.GetCustomerByCard("4000000000000001").Notifications);
                Assert.Equal("bruno@new.example.com", provider.GetCustomerByCard("4000000000000003").Customer.Email);
            }
        }

        [Fact]
        public void ValidatesTheBranchOfficeAndStoresTheBoxVersions()
        {
            using (var provider = Sale())
            {
                // Checks that branch office BO01 is Centro and that it belongs to group FG01,
                // Norte.
                var valid = provider.ValidateBranchOfficeCode(Centro, "BO01", Norte, "FG01");
                var first = provider.UpdateVersionBranchOffice(Centro, " 7 ", "2.0", "3.0");
                // The same versions again without padding are reported as Unchanged, so the padded
                // value matched the stored one.
                var again = provider.UpdateVersionBranchOffice(Centro, "7", "2.0", "3.0");

                Assert.True(valid.IsValid);
                Assert.Equal(("Sede Centro", "Grupo Norte"), (valid.BranchOffice.Name, valid.BranchOffice.FranchiseGroupName));
                Assert.Equal(("Updated", "Unchanged"), (first.Estado, again.Estado));
            }
        }

        [Fact]
        public void ManagesTheFranchiseGroup()
        {
            using (var provider = Management())
            {
                // The management provider works on the whole franchise group, so it sees articles
                // 1 to 3 instead of one branch office's list.
                Assert.Equal(new[] { 1, 2, 3 }, provider.QueryAvailableArticle().Articles.Select(a => a.Id));
                Assert.Equal(new[] { false, false, true }, provider.QueryAvailableArticleWithMandatoryFlag().Articles.Select(a => a.MandatoryForAll));
                Assert.Equal("Menú del día", provider.GetArticle(3).Article.Name);
                Assert.Equal(new[] { 1, 2 }, provider.QueryAvailableExchangeOption().ExchangeOptions.Select(o => o.Id));
                // The V2 and V3 queries add ApplyBranchOffice, which is either null or a
                // comma-joined list of branch office codes.
                Assert.Equal(new[] { null, "BO01,BO02" }, provider.QueryAvailableExchangeOptionV2().ExchangeOptions.Select(o => o.ApplyBranchOffice));
                Assert.Equal(new[] { 1, 2, 3 }, provider.QueryAvailablePromotion().Promotions.Select(p => p.Id));
                Assert.Equal(new[] { "Coupon", "Banner", "Banner" }, provider.QueryAvailablePromotionAddType().Promotions.Select(p => p.Type));
                Assert.Equal(new[] { "LOY", "LOY", "LOY" }, provider.QueryAvailablePromotionV2().Promotions.Select(p => p.CodeBusinessStrategy));
                Assert.Equal(new[] { null, "BO01,BO02", null }, provider.QueryAvailablePromotionV3().Promotions.Select(p => p.ApplyBranchOffice));
                // Validation also works from the management provider, here for the second branch
                // office, BO02.
                Assert.True(provider.ValidateBranchOfficeCode("b1000000-0000-0000-0000-000000000002", "BO02", Norte, "FG01").IsValid);
                Assert.Equal(new[] { "BO01", "BO02" }, provider.QueryBranchOfficeByFranchiseGroup().BranchOffices.Select(b => b.Code));
                Assert.Equal("Updated", provider.UpdateVersionGestion(Norte, "2.0", "3.0").Estado);
            }
        }

        [Fact]
        public void ActivateLogWritesServerAndLocalDateUntilDeactivated()
        {
            using (var provider = Sale())
            {
                // Between ActivateLog and DeactivateLog, calls trace to the InteropClient source,
                // including a line with the local and server dates.
                provider.ActivateLog();
                provider.GetCountries();
                // A snapshot of the messages taken while logging is on.
                var logged = InteropLogListener.Messages.ToArray();
                var dates = string.Format("Relación horas. Local: {0} -- Server {1}.", provider.LocalDate, provider.ServerDate);
                provider.DeactivateLog();
                // Made after DeactivateLog; the message count must stay the same, so this call
                // traced nothing.
                provider.GetCountries();

                // The service runs on this machine, so its ServerDate is within a minute of now.
                Assert.InRange(provider.ServerDate, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
                Assert.Contains(dates, logged);
                Assert.Equal(logged.Length, InteropLogListener.Messages.Count);
            }
        }

        /// <summary>
        /// Builds an exchange of one unit of the given option for a customer id; the detail gets a
        /// fresh id.
        /// </summary>
        private static Exchange NewExchange(string customerId, int exchangeOptionId) => new Exchange
        {
            CustomerId = customerId,
            Detail = new[] { new ExchangeDetail { ExchangeOptionId = exchangeOptionId, Amount = 1, ExchangeExchangeOptionId = Guid.NewGuid().ToString() } }
        };
    }
}
