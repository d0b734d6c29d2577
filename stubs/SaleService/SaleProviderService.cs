// Stand-in for the SmartLoyalty sale service (not in this repo): ISaleProviderApplicationService, the
// point-of-sale side. This part: customers, reference data, cards and identities, the branch office.
// Every answer is computed from the store and the request; a broken rule is answered with a
// FaultException<BusinessRulesFaultDetail> (SaleStore.Fault).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;

namespace VallaLio.SaleService
{
    /// <summary>One instance serves every call, one call at a time, so the store needs no locks.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    internal partial class SaleProviderService : ISaleProviderApplicationService
    {
        private readonly SaleStore store;

        public SaleProviderService(SaleStore store)
        {
            this.store = store;
        }

        public SaleProviderCustomerResponse GetCustomer(string cardNumber, Guid branchOfficeId) =>
            CustomerResponse(store.CustomerByCard(cardNumber), store.Office(branchOfficeId));

        public SaleProviderCustomerResponse GetCustomer(string uidCode, string uidSerie, Guid branchOfficeId) =>
            CustomerResponse(store.CustomerByUid(uidCode, uidSerie), store.Office(branchOfficeId));

        public SaleProviderCustomerListResponse GetPersonList(string uidSerie, Guid branchOfficeId)
        {
            var office = store.Office(branchOfficeId);
            return new SaleProviderCustomerListResponse
            {
                Persons = store.Customers.Where(c => c.UidSerie == uidSerie).Select(c => CustomerResponse(c, office)).ToList()
            };
        }

        public SaleProviderCountryListResponse GetCountries() =>
            store.Countries.Any() ? new SaleProviderCountryListResponse { Countries = store.Countries } : throw SaleStore.Fault(BusinessRulesCode.CountriesNotExist);

        public SaleProviderUidTypeListResponse GetUidTypes() =>
            store.UidTypes.Any() ? new SaleProviderUidTypeListResponse { UidTypes = store.UidTypes } : throw SaleStore.Fault(BusinessRulesCode.UidTypesNotExist);

        public SaleProviderCustomerPromotionListResponse GetCustomerAndPromotionList(string uidCode, string uidSerie, string cardNumber, string timeZone, Guid branchOfficeId)
        {
            var office = store.Office(branchOfficeId);
            return WithPromotions<SaleProviderCustomerPromotionListResponse>(store.FindCustomer(cardNumber, uidCode, uidSerie), office, timeZone);
        }

        public SaleProviderCustomersPromotionListResponse GetCustomerAndPromotionListV2(string uidSerie, string cardNumber, string countryCode, string timeZone, Guid branchOfficeId)
        {
            var office = store.Office(branchOfficeId);
            var persons = store.Customers.Where(c => (string.IsNullOrEmpty(uidSerie) || c.UidSerie == uidSerie)
                && (string.IsNullOrEmpty(cardNumber) || c.CurrentCard?.Number == cardNumber)
                && (string.IsNullOrEmpty(countryCode) || c.Country == countryCode));
            return new SaleProviderCustomersPromotionListResponse
            {
                Persons = persons.Select(c => WithPromotions<SaleProviderCustomerPromotionListResponse>(c, office, timeZone)).ToList()
            };
        }

        public SaleProviderCustPromoWithScanCodeListResponse GetCustomerAndPromoListByScannedCode(string uidCode, string uidSerie, string cardNumber, string timeZone, Guid branchOfficeId, string customerPromoIdEncrypted)
        {
            var office = store.Office(branchOfficeId);
            var customer = store.FindCustomer(cardNumber, uidCode, uidSerie);
            var response = CustomerResponse<SaleProviderCustPromoWithScanCodeListResponse>(customer, office);
            response.Promotions = Scanned<SaleProviderPromoWithScanDto>(customer, office, timeZone, customerPromoIdEncrypted, (p, scan) => p.Scan = scan);
            return response;
        }

        public SaleProviderCustPromoAddTypeWithScanCodeListResponse GetCustomerAndPromoListAddTypeByScannedCode(string uidCode, string uidSerie, string cardNumber, string timeZone, Guid branchOfficeId, string customerPromoIdEncrypted)
        {
            var office = store.Office(branchOfficeId);
            var customer = store.FindCustomer(cardNumber, uidCode, uidSerie);
            var response = CustomerResponse<SaleProviderCustPromoAddTypeWithScanCodeListResponse>(customer, office);
            response.Promotions = Scanned<SaleProviderPromoAddTypeWithScanDto>(customer, office, timeZone, customerPromoIdEncrypted, (p, scan) => p.Scan = scan);
            return response;
        }

        public SaleProviderPromotionScanResponse GetScannedPromotion(string uidCode, string uidSerie, string timeZone, Guid branchOfficeId, string customerPromoIdEncrypted)
        {
            var office = store.Office(branchOfficeId);
            var scanned = Scanned<SaleProviderPromoWithScanDto>(store.CustomerByUid(uidCode, uidSerie), office, timeZone, customerPromoIdEncrypted, (p, scan) => p.Scan = scan);
            return new SaleProviderPromotionScanResponse
            {
                PromotionScanned = scanned.FirstOrDefault(p => p.Scan) ?? throw SaleStore.Fault(BusinessRulesCode.ScannedPromoCodeDoesNotExist)
            };
        }

        public SaleProviderPromotionListResponse QueryActiveCustomerPromotion(Guid customerId, string zoneInfo, Guid branchOfficeId) =>
            CustomerPromotions(store.CustomerById(customerId), store.Office(branchOfficeId), zoneInfo);

        public SaleProviderPromotionListResponse QueryActiveCustomerPromotion(string uidCode, string uidSerie, string zoneInfo, Guid branchOfficeId) =>
            CustomerPromotions(store.CustomerByUid(uidCode, uidSerie), store.Office(branchOfficeId), zoneInfo);

        /// <summary>Marks the notifications as notified and writes the data updates onto their customers.</summary>
        public SaleProviderUpdateDataResponse UpdateData(ICollection<SaleProviderNotificationDto> notificationResponse, ICollection<SaleProviderUpdateDataDto> updateData, int minAgeCustomer, Guid branchOfficeId)
        {
            store.Office(branchOfficeId);
            foreach (var notified in notificationResponse ?? new SaleProviderNotificationDto[0])
                foreach (var notification in store.Customers.SelectMany(c => c.Notifications).Where(n => n.Id == notified.Id))
                    notification.NotifiedDate = notified.NotifiedDate ?? DateTimeOffset.Now;
            foreach (var update in updateData ?? new SaleProviderUpdateDataDto[0])
            {
                var customer = store.CustomerById(Guid.TryParse(update.EntityId, out var id) ? id : Guid.Empty);
                switch (update.AttributeTypeCode)
                {
                    case "Email": customer.Email = update.Data; break;
                    case "ZipCode": customer.ZipCode = update.Data; break;
                    case "Gender": customer.GenderCode = update.Data; break;
                    case "BirthDate":
                        var birthDate = DateTime.Parse(update.Data);
                        if (birthDate.AddYears(minAgeCustomer) > DateTime.Today)
                            throw SaleStore.Fault(BusinessRulesCode.CustomerMinor);
                        customer.BirthDate = birthDate;
                        break;
                }
            }
            return new SaleProviderUpdateDataResponse();
        }

        /// <summary>A new customer, pending until activated, with the given card.</summary>
        public SaleProviderActivateCardResponse NewSubscription(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId) =>
            NewSubscriptionWithContactRoute(cardNumber, uidCode, uidSerie, null, null, null, branchOfficeId);

        public SaleProviderActivateCardResponse NewSubscriptionWithContactRoute(string cardNumber, string uidCode, string uidSerie, string telephone, string email, string countryCode, Guid branchOfficeId)
        {
            var office = store.Office(branchOfficeId);
            if (store.Customers.Any(c => c.UidCode == uidCode && c.UidSerie == uidSerie))
                throw SaleStore.Fault(BusinessRulesCode.CustomerExists);
            if (store.CardExists(cardNumber))
                throw SaleStore.Fault(BusinessRulesCode.CardExists);
            var customer = new Customer
            {
                Id = Guid.NewGuid(), UidCode = uidCode, UidSerie = uidSerie, Telephone = telephone, Email = email, Country = countryCode,
                Pending = true, BranchOfficeId = office.Id, CreatedDate = DateTime.Now,
                Cards = new List<Card> { new Card { Id = store.NextCardId(), Number = cardNumber, ValidSince = DateTime.Today } },
                Notifications = new List<SaleProviderNotificationDto>(), Promotions = new List<CustomerPromotion>()
            };
            store.Customers.Add(customer);
            return CardResponse(customer, office, null);
        }

        /// <summary>Activates a pending customer of age, giving it the card if it has not got it yet.</summary>
        public SaleProviderActivateCardResponse ActivateCustomer(string cardNumber, string uidCode, string uidSerie, int minAgeCustomer, Guid branchOfficeId)
        {
            var office = store.Office(branchOfficeId);
            var customer = store.CustomerByUid(uidCode, uidSerie);
            if (!customer.Pending)
                throw SaleStore.Fault(BusinessRulesCode.CustomerAllReadyActive);
            if (customer.BirthDate != default && customer.BirthDate.AddYears(minAgeCustomer) > DateTime.Today)
                throw SaleStore.Fault(BusinessRulesCode.CustomerMinor);
            if (customer.CurrentCard?.Number != cardNumber)
                AddCard(customer, cardNumber);
            customer.Pending = false;
            return CardResponse(customer, office, null);
        }

        public SaleProviderActivateCardResponse ActivateCard(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId) =>
            ActivateCustomer(cardNumber, uidCode, uidSerie, 0, branchOfficeId);

        /// <summary>Replaces the customer's card with a new one; the previous one is deactivated.</summary>
        public SaleProviderActivateCardResponse NewCard(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            var office = store.Office(branchOfficeId);
            var customer = store.CustomerByUid(uidCode, uidSerie);
            var previous = customer.CurrentCard;
            AddCard(customer, cardNumber);
            if (previous != null)
                previous.DeactivatedDate = DateTime.Now;
            return CardResponse(customer, office, previous);
        }

        public SaleProviderTokenIdentityResponse NewTokenIdentity(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            store.Office(branchOfficeId);
            var customer = store.FindCustomer(cardNumber, uidCode, uidSerie);
            customer.TokenIdentity = Guid.NewGuid().ToString("N");
            customer.TokenDate = DateTime.Now;
            var card = customer.CurrentCard;
            return new SaleProviderTokenIdentityResponse
            {
                CardId = card?.Id ?? 0, CardNumber = card?.Number, UidCode = customer.UidCode, UidSerie = customer.UidSerie,
                TokenIdentity = customer.TokenIdentity, TokenDate = customer.TokenDate
            };
        }

        public SaleProviderTokenIdentityResponse NewTokenIdentityWithoutCard(string uidCode, string uidSerie, Guid branchOfficeId) =>
            NewTokenIdentity(null, uidCode, uidSerie, branchOfficeId);

        public SaleProviderRecoveryCodeOfAccountResponse NewRecoveryCodeOfAccount(string cardNumber, string uidCode, string uidSerie, Guid branchOfficeId, string userCode, string userName)
        {
            store.Office(branchOfficeId);
            var customer = store.FindCustomer(cardNumber, uidCode, uidSerie);
            customer.RecoveryCode = new Random().Next(100000, 1000000).ToString();
            customer.RecoveryCodeDate = DateTime.Now;
            return new SaleProviderRecoveryCodeOfAccountResponse
            {
                CardNumber = customer.CurrentCard?.Number, UidCode = customer.UidCode, UidSerie = customer.UidSerie,
                RecoveryCode = customer.RecoveryCode, RecoveryCodeDate = customer.RecoveryCodeDate
            };
        }

        public SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, string branchOfficeCode, Guid franchiseGroupId, string franchiseGroupCode) =>
            store.ValidateBranchOffice(branchOfficeId, branchOfficeCode, franchiseGroupId, franchiseGroupCode);

        /// <summary>Stores the versions a box of the branch office reports; Estado tells whether they changed.</summary>
        public SaleProviderBranchOfficeResponse UpdateVersionBranchOffice(Guid branchOfficeId, string numberBox, string versionSF, string versionInterop)
        {
            var office = store.Office(branchOfficeId);
            var box = office.Boxes.FirstOrDefault(b => b.NumberBox == numberBox);
            if (box == null)
                office.Boxes.Add(box = new BoxVersion { NumberBox = numberBox });
            var changed = box.VersionSF != versionSF || box.VersionInterop != versionInterop;
            box.VersionSF = versionSF;
            box.VersionInterop = versionInterop;
            return new SaleProviderBranchOfficeResponse
            {
                BranchOffice = store.ToDto(office), Estado = changed ? "Updated" : "Unchanged"
            };
        }

        private void AddCard(Customer customer, string cardNumber)
        {
            if (store.CardExists(cardNumber))
                throw SaleStore.Fault(BusinessRulesCode.CardExists);
            customer.Cards.Add(new Card { Id = store.NextCardId(), Number = cardNumber, ValidSince = DateTime.Today });
        }

        private SaleProviderActivateCardResponse CardResponse(Customer customer, BranchOffice office, Card previous)
        {
            var card = customer.CurrentCard;
            return new SaleProviderActivateCardResponse
            {
                Card = ToDto(card), PreviousCard = ToDto(previous), Customer = ToDto(customer, office),
                CardId = card.Id, CardNumber = card.Number, UidCode = customer.UidCode, UidSerie = customer.UidSerie,
                TokenIdentity = customer.TokenIdentity, TokenDate = customer.TokenDate
            };
        }

        private SaleProviderCustomerResponse CustomerResponse(Customer customer, BranchOffice office)
        {
            var card = customer.CurrentCard;
            return new SaleProviderCustomerResponse
            {
                Customer = ToDto(customer, office), Pending = customer.Pending, CardNumber = card?.Number,
                UidCode = customer.UidCode, UidSerie = customer.UidSerie, Country = customer.Country, CurrentCard = ToDto(card),
                Notifications = customer.Notifications.Where(n => n.NotifiedDate == null).ToList()
            };
        }

        /// <summary>The customer block of the customer-and-promotions responses, which share its member names.</summary>
        private T CustomerResponse<T>(Customer customer, BranchOffice office) where T : new() =>
            SaleStore.Copy<T>(CustomerResponse(customer, office));

        private T WithPromotions<T>(Customer customer, BranchOffice office, string zoneInfo) where T : SaleProviderCustomerPromotionListResponse, new()
        {
            var response = CustomerResponse<T>(customer, office);
            response.Promotions = ActivePromotions(customer, office, zoneInfo).Select(x => SaleStore.Copy<SaleProviderPromotionDto>(x.Promotion)).ToList();
            return response;
        }

        private SaleProviderPromotionListResponse CustomerPromotions(Customer customer, BranchOffice office, string zoneInfo) =>
            new SaleProviderPromotionListResponse
            {
                Promotions = ActivePromotions(customer, office, zoneInfo).Select(x => SaleStore.Copy<SaleProviderPromotionDto>(x.Promotion)).ToList(),
                ValidTo = EndOfDay(zoneInfo)
            };

        /// <summary>The customer's active promotions, the one whose coupon carries scanCode marked; an unknown code breaks a rule.</summary>
        private List<T> Scanned<T>(Customer customer, BranchOffice office, string zoneInfo, string scanCode, Action<T, bool> mark) where T : new()
        {
            var promotions = ActivePromotions(customer, office, zoneInfo).ToList();
            if (!string.IsNullOrEmpty(scanCode) && !promotions.Any(x => x.Given.ScanCode == scanCode))
                throw SaleStore.Fault(BusinessRulesCode.ScannedPromoCodeDoesNotExist);
            return promotions.Select(x =>
            {
                var dto = SaleStore.Copy<T>(x.Promotion);
                mark(dto, x.Given.ScanCode == scanCode);
                return dto;
            }).ToList();
        }

        /// <summary>The promotions given to the customer, not consumed and active at the branch office now.</summary>
        private IEnumerable<(CustomerPromotion Given, SaleProviderPromotionV3DetailedDto Promotion)> ActivePromotions(Customer customer, BranchOffice office, string zoneInfo)
        {
            var active = store.ActivePromotions(office, SaleStore.Now(zoneInfo)).ToList();
            return customer.Promotions.Where(g => !g.Consumed)
                .Select(g => (g, active.FirstOrDefault(p => p.Id == g.PromotionId))).Where(x => x.Item2 != null);
        }

        /// <summary>Until when an active-promotion list holds: the end of the caller's day.</summary>
        private static DateTimeOffset EndOfDay(string zoneInfo)
        {
            var now = SaleStore.Now(zoneInfo);
            return new DateTimeOffset(now.Date.AddDays(1), now.Offset);
        }

        private SaleProviderCustomerDto ToDto(Customer c, BranchOffice office)
        {
            var card = c.CurrentCard;
            return new SaleProviderCustomerDto
            {
                Id = c.Id, FirstName = c.FirstName, LastName = c.LastName, GenderCode = c.GenderCode, BirthDate = c.BirthDate,
                Email = c.Email, UidCode = c.UidCode, UidSerie = c.UidSerie, Points = c.Points, ZipCode = c.ZipCode,
                CreatedDate = c.CreatedDate, FormDate = c.CreatedDate, LastBuyDate = c.LastBuyDate, IsLoyalHere = c.BranchOfficeId == office.Id,
                Country = c.Country, CountryName = store.Countries.FirstOrDefault(k => k.Code == c.Country)?.Name,
                CardNumber = card?.Number, CustomerCardId = card?.Id ?? 0
            };
        }

        private static SaleProviderCardDto ToDto(Card card) => card == null ? null : new SaleProviderCardDto
        {
            Id = card.Id, Number = card.Number, ValidSince = card.ValidSince, ActivatedDate = card.ValidSince, DeactivatedDate = card.DeactivatedDate
        };
    }
}
