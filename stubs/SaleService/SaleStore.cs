// Stand-in for the SmartLoyalty sale service (not in this repo): its in-memory store, loaded from the data
// file (SaleServiceData.json), with the lookups and business rules the two service classes share.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using VallaLio.Seed.NLayer.ExceptionHandling;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;

namespace VallaLio.SaleService
{
    public class FranchiseGroup
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string VersionSF { get; set; }
        public string VersionInterop { get; set; }
    }

    public class BranchOffice
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public Guid FranchiseGroupId { get; set; }
        public DateTime? ActivatedDate { get; set; }
        public List<BoxVersion> Boxes { get; set; }
    }

    /// <summary>The versions a point-of-sale box last reported.</summary>
    public class BoxVersion
    {
        public string NumberBox { get; set; }
        public string VersionSF { get; set; }
        public string VersionInterop { get; set; }
    }

    public class Card
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public DateTime ValidSince { get; set; }
        public DateTime? DeactivatedDate { get; set; }
    }

    /// <summary>A promotion given to one customer; ScanCode is the code its coupon carries.</summary>
    public class CustomerPromotion
    {
        public Guid Id { get; set; }
        public int PromotionId { get; set; }
        public string ScanCode { get; set; }
        public bool Consumed { get; set; }
    }

    public class Customer
    {
        public Guid Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string GenderCode { get; set; }
        public DateTime BirthDate { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public string ZipCode { get; set; }
        public string UidCode { get; set; }
        public string UidSerie { get; set; }
        public string Country { get; set; }
        public int Points { get; set; }
        public bool Pending { get; set; }
        public Guid BranchOfficeId { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? LastBuyDate { get; set; }
        public List<Card> Cards { get; set; }
        public List<SaleProviderNotificationDto> Notifications { get; set; }
        public List<CustomerPromotion> Promotions { get; set; }
        public string TokenIdentity { get; set; }
        public DateTime? TokenDate { get; set; }
        public string RecoveryCode { get; set; }
        public DateTime? RecoveryCodeDate { get; set; }

        /// <summary>The card in use: the last one not deactivated.</summary>
        public Card CurrentCard => Cards.LastOrDefault(c => c.DeactivatedDate == null);
    }

    /// <summary>A registered sale or exchange, kept for its invalidation.</summary>
    public class Movement<T>
    {
        public T Dto { get; set; }
        public Customer Customer { get; set; }
        public Guid BranchOfficeId { get; set; }
        public int Points { get; set; }
        public SaleProviderPointsLogDetailResponse Log { get; set; }
        public DateTimeOffset? InvalidateDate { get; set; }
    }

    public class SaleStore
    {
        public List<FranchiseGroup> FranchiseGroups { get; set; }
        public List<BranchOffice> BranchOffices { get; set; }
        public List<Customer> Customers { get; set; }
        public List<SaleProviderCountryDto> Countries { get; set; }
        public List<SaleProviderUidTypeDto> UidTypes { get; set; }
        public List<SaleProviderArticleDto> Articles { get; set; }
        public List<SaleProviderPromotionV3DetailedDto> Promotions { get; set; }
        public List<SaleProviderExchangeOptionV2Dto> ExchangeOptions { get; set; }

        internal readonly List<Movement<SaleProviderSaleDto>> Sales = new List<Movement<SaleProviderSaleDto>>();
        internal readonly List<Movement<SaleProviderExchangeDto>> Exchanges = new List<Movement<SaleProviderExchangeDto>>();

        public static SaleStore Load(string dataFile)
        {
            var serializer = new DataContractJsonSerializer(typeof(SaleStore),
                new DataContractJsonSerializerSettings { DateTimeFormat = new DateTimeFormat("yyyy-MM-dd") });
            using (var stream = File.OpenRead(dataFile))
                return (SaleStore)serializer.ReadObject(stream);
        }

        /// <summary>The answer to a request that breaks a rule, as the client's proxies expect it.</summary>
        internal static FaultException<BusinessRulesFaultDetail> Fault(BusinessRulesCode.BusinessRuleData rule, params object[] args)
        {
            var exception = rule.NewBusinessException(args);
            return new FaultException<BusinessRulesFaultDetail>(new BusinessRulesFaultDetail(exception), exception.Message);
        }

        internal BranchOffice Office(Guid id) =>
            BranchOffices.FirstOrDefault(b => b.Id == id) ?? throw Fault(BusinessRulesCode.BranchOfficeNotExists);

        internal FranchiseGroup Group(Guid id) =>
            FranchiseGroups.FirstOrDefault(f => f.Id == id) ?? throw Fault(BusinessRulesCode.FranchiseGroupNotExists);

        internal BranchOffice[] BranchOfficesOf(Guid franchiseGroupId)
        {
            var group = Group(franchiseGroupId);
            return BranchOffices.Where(b => b.FranchiseGroupId == group.Id).ToArray();
        }

        internal Customer CustomerById(Guid id) =>
            Customers.FirstOrDefault(c => c.Id == id) ?? throw Fault(BusinessRulesCode.CustomerNotExists);

        internal Customer CustomerByUid(string uidCode, string uidSerie) =>
            Customers.FirstOrDefault(c => c.UidCode == uidCode && c.UidSerie == uidSerie) ?? throw Fault(BusinessRulesCode.CustomerNotExists);

        internal Customer CustomerByCard(string cardNumber) =>
            Customers.FirstOrDefault(c => c.Cards.Any(k => k.Number == cardNumber && k.DeactivatedDate == null)) ?? throw Fault(BusinessRulesCode.CardNotExists);

        /// <summary>By card when one is given (and then the ID, if given, must be the card holder's), else by ID.</summary>
        internal Customer FindCustomer(string cardNumber, string uidCode, string uidSerie)
        {
            if (string.IsNullOrEmpty(cardNumber))
                return CustomerByUid(uidCode, uidSerie);
            var customer = CustomerByCard(cardNumber);
            if (!string.IsNullOrEmpty(uidSerie) && (customer.UidCode != uidCode || customer.UidSerie != uidSerie))
                throw Fault(BusinessRulesCode.UidAndCardNumberNotCompatible);
            return customer;
        }

        internal bool CardExists(string number) => Customers.Any(c => c.Cards.Any(k => k.Number == number));

        internal int NextCardId() => Customers.SelectMany(c => c.Cards).Select(k => k.Id).DefaultIfEmpty().Max() + 1;

        /// <summary>Whether an item whose BranchOffices lists branch office codes (none: all) applies to any of offices.</summary>
        internal static bool AppliesTo(string branchOffices, IEnumerable<BranchOffice> offices) =>
            string.IsNullOrEmpty(branchOffices) || offices.Any(o => branchOffices.Split(',').Select(c => c.Trim()).Contains(o.Code));

        internal SaleProviderArticleDto Article(int id, params BranchOffice[] offices) =>
            Articles.FirstOrDefault(a => a.Id == id && AppliesTo(a.BranchOffices, offices)) ?? throw Fault(BusinessRulesCode.ProductNotExists);

        /// <summary>Now in the caller's time zone (its TimeZoneInfo serialized string).</summary>
        internal static DateTimeOffset Now(string zoneInfo) =>
            TimeZoneInfo.ConvertTime(DateTimeOffset.Now, string.IsNullOrEmpty(zoneInfo) ? TimeZoneInfo.Local : TimeZoneInfo.FromSerializedString(zoneInfo));

        /// <summary>Not expired yet (it may start later).</summary>
        internal static bool Available(DateTime validTo, DateTimeOffset now) => validTo.Date >= now.Date;

        internal static bool Active(DateTime validSince, DateTime validTo, DateTimeOffset now) =>
            validSince.Date <= now.Date && Available(validTo, now);

        /// <summary>Active today: in its dates, on its days of the week and in its minutes of the day.</summary>
        internal static bool Active(SaleProviderPromotionV3DetailedDto p, DateTimeOffset now)
        {
            var days = new[] { p.Sunday, p.Monday, p.Tuesday, p.Wednesday, p.Thursday, p.Friday, p.Saturday };
            var minute = (int)now.TimeOfDay.TotalMinutes;
            return Active(p.ValidSinceDate, p.ValidToDate, now) && days[(int)now.DayOfWeek]
                && minute >= p.ValidSinceMinute && minute < p.ValidToMinute;
        }

        internal IEnumerable<SaleProviderPromotionV3DetailedDto> ActivePromotions(BranchOffice office, DateTimeOffset now) =>
            Promotions.Where(p => Active(p, now) && AppliesTo(p.BranchOffices, new[] { office }));

        /// <summary>The promotions not expired at any of offices, as the DTO type T.</summary>
        internal List<T> AvailablePromotions<T>(IEnumerable<BranchOffice> offices, string zoneInfo) where T : new()
        {
            var now = Now(zoneInfo);
            return Promotions.Where(p => Available(p.ValidToDate, now) && AppliesTo(p.BranchOffices, offices)).Select(Copy<T>).ToList();
        }

        /// <summary>The exchange options at any of offices, active today or only not expired, as the DTO type T.</summary>
        internal List<T> ExchangeOptionsAt<T>(IEnumerable<BranchOffice> offices, string zoneInfo, bool active) where T : new()
        {
            var now = Now(zoneInfo);
            return ExchangeOptions.Where(o => (active ? Active(o.ValidSinceDate, o.ValidToDate, now) : Available(o.ValidToDate, now))
                && AppliesTo(o.BranchOffices, offices)).Select(Copy<T>).ToList();
        }

        internal List<SaleProviderArticleDto> ArticlesAt(IEnumerable<BranchOffice> offices) =>
            Articles.Where(a => AppliesTo(a.BranchOffices, offices)).ToList();

        internal SaleProviderBranchOfficeDto ToDto(BranchOffice office)
        {
            var group = FranchiseGroups.First(f => f.Id == office.FranchiseGroupId);
            return new SaleProviderBranchOfficeDto
            {
                Id = office.Id, Code = office.Code, Name = office.Name, ActivatedDate = office.ActivatedDate,
                FranchiseGroupId = group.Id, FranchiseGroupCode = group.Code, FranchiseGroupName = group.Name
            };
        }

        /// <summary>The branch office, when its code, its franchise group and that group's code are the ones given.</summary>
        internal SaleProviderBranchOfficeResponse ValidateBranchOffice(Guid branchOfficeId, string branchOfficeCode, Guid franchiseGroupId, string franchiseGroupCode)
        {
            var office = Office(branchOfficeId);
            if (office.Code != branchOfficeCode)
                throw Fault(BusinessRulesCode.BranchOfficeNotForCode);
            var group = Group(franchiseGroupId);
            if (group.Code != franchiseGroupCode)
                throw Fault(BusinessRulesCode.FranchiseGroupNotForCode);
            if (office.FranchiseGroupId != group.Id)
                throw Fault(BusinessRulesCode.BranchOfficeNotForFranchise, office.Code);
            return new SaleProviderBranchOfficeResponse { BranchOffice = ToDto(office) };
        }

        /// <summary>A DTO of type T with the properties of the same name and kind copied from source.</summary>
        internal static T Copy<T>(object source) where T : new()
        {
            var target = new T();
            foreach (var to in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                var from = source.GetType().GetProperty(to.Name);
                if (from != null && to.PropertyType.IsAssignableFrom(from.PropertyType))
                    to.SetValue(target, from.GetValue(source));
            }
            return target;
        }
    }
}
