// Stand-in for the SmartLoyalty sale service (not in this repo): ISaleProviderApplicationService, the
// point-of-sale side. This part: sales, exchanges and their invalidation, the branch office's catalogue.
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;

namespace VallaLio.SaleService
{
    internal partial class SaleProviderService
    {
        public SaleProviderSaleResponse AddSale(SaleProviderSaleDto sale, Guid branchOfficeId) => RegisterSale(sale, branchOfficeId, false);

        /// <summary>As AddSale, with the points log detail.</summary>
        public SaleProviderSaleResponse AddSaleV2(SaleProviderSaleDto sale, Guid branchOfficeId) => RegisterSale(sale, branchOfficeId, true);

        public SaleProviderInvalidateSaleResponse InvalidateSale(int saleId, string uidCode, string uidSerie, Guid branchOfficeId) =>
            InvalidateSale(saleId, uidCode, uidSerie, branchOfficeId, false);

        public SaleProviderInvalidateSaleResponse InvalidateSaleV2(int saleId, string uidCode, string uidSerie, Guid branchOfficeId) =>
            InvalidateSale(saleId, uidCode, uidSerie, branchOfficeId, true);

        /// <summary>How many valid sales took the promotion.</summary>
        public int GetCountSalePromotion(int promotionId) =>
            store.Sales.Count(s => s.InvalidateDate == null && s.Dto.Detail.Any(d => d.PromotionId == promotionId));

        /// <summary>
        /// Stores the sale for its customer (by id, else card, else ID). Each article line earns the article's
        /// points times its amount; each promotion line costs the promotion's points times its amount, which the
        /// customer must have, and consumes the customer's promotion it names.
        /// </summary>
        private SaleProviderSaleResponse RegisterSale(SaleProviderSaleDto sale, Guid branchOfficeId, bool withLog)
        {
            var office = store.Office(branchOfficeId);
            var customer = sale.CustomerId != null ? store.CustomerById(sale.CustomerId.Value) : store.FindCustomer(sale.CardNumber, sale.CustomerUidCode, sale.CustomerUidSerie);
            var log = new SaleProviderPointsLogDetailResponse
            {
                Article = new List<SaleProviderArticlesResponse>(),
                DetailPromoEarn = new List<SaleProviderDetailArticlePointLogResponse>(),
                DetailPromoDiscount = new List<SaleProviderDetailArticlePointLogResponse>()
            };
            var detail = sale.Detail?.ToList() ?? new List<SaleProviderSaleDetailDto>();
            foreach (var line in detail)
            {
                if (line.ArticleId != null)
                {
                    var article = store.Article(line.ArticleId.Value, office);
                    log.Article.Add(new SaleProviderArticlesResponse { Name = article.Name, Points = article.Points * line.Amount, Amount = line.Amount });
                    log.TotalEarn += article.Points * line.Amount;
                }
                if (line.PromotionId != null)
                {
                    var promotion = store.Promotions.FirstOrDefault(p => p.Id == line.PromotionId && SaleStore.AppliesTo(p.BranchOffices, new[] { office }))
                        ?? throw SaleStore.Fault(BusinessRulesCode.PromotionNotExists);
                    log.DetailPromoDiscount.Add(new SaleProviderDetailArticlePointLogResponse
                    {
                        NamePromo = promotion.Name, PointsPromo = promotion.Points * line.Amount, Amount = line.Amount,
                        ArticlesPromo = promotion.Groups.SelectMany(g => g.Details).Select(d => store.Articles.FirstOrDefault(a => a.Id == d.ArticleId))
                            .Where(a => a != null).Select(a => new SaleProviderArticlesResponse { Name = a.Name, Points = a.Points, Amount = line.Amount }).ToList()
                    });
                    log.TotalDiscount += promotion.Points * line.Amount;
                }
            }
            if (customer.Points < log.TotalDiscount)
                throw SaleStore.Fault(BusinessRulesCode.CustomerPointsNotEnoughForPromotion);
            var points = log.TotalEarn - log.TotalDiscount;
            customer.Points += points;
            foreach (var given in customer.Promotions.Where(g => detail.Any(d => d.SalePromotionId == g.Id)))
                given.Consumed = true;

            var card = customer.CurrentCard;
            sale.Id = store.Sales.Count + 1;
            sale.SaleDate = sale.SaleDate ?? DateTimeOffset.Now;
            sale.CustomerId = customer.Id;
            sale.CustomerCardId = card?.Id;
            sale.CardNumber = card?.Number;
            sale.CustomerUidCode = customer.UidCode;
            sale.CustomerUidSerie = customer.UidSerie;
            sale.Points = points;
            sale.Detail = detail;
            for (var i = 0; i < detail.Count; i++)
                detail[i].Id = i + 1;
            sale.OtherAttributes = sale.OtherAttributes ?? new List<SaleProviderSaleAttributeDto>();
            foreach (var attribute in sale.OtherAttributes)
                attribute.SaleId = sale.Id;
            customer.LastBuyDate = sale.SaleDate.Value.LocalDateTime;
            store.Sales.Add(new Movement<SaleProviderSaleDto> { Dto = sale, Customer = customer, BranchOfficeId = office.Id, Points = points, Log = log });

            return new SaleProviderSaleResponse
            {
                Sale = sale, Id = sale.Id, Points = points, PointsEarn = log.TotalEarn, PointsDiscount = log.TotalDiscount,
                CustomerPoints = customer.Points, SaleDate = sale.SaleDate.Value, PointsLogDetail = withLog ? log : null
            };
        }

        /// <summary>Reverses a valid sale of this branch office, for its customer (by ID) only.</summary>
        private SaleProviderInvalidateSaleResponse InvalidateSale(int saleId, string uidCode, string uidSerie, Guid branchOfficeId, bool withLog)
        {
            var office = store.Office(branchOfficeId);
            var sale = Valid(store.Sales.FirstOrDefault(s => s.Dto.Id == saleId && s.InvalidateDate == null) ?? throw SaleStore.Fault(BusinessRulesCode.SaleNotValid),
                office, uidCode, uidSerie);
            if (sale.Customer.Points < sale.Points)
                throw SaleStore.Fault(BusinessRulesCode.CustomerPointsNotEnoughForInvalidateSale);
            sale.Customer.Points -= sale.Points;
            sale.InvalidateDate = DateTimeOffset.Now;
            return new SaleProviderInvalidateSaleResponse
            {
                Sale = sale.Dto, Id = saleId, Points = sale.Points, PointsEarn = sale.Log.TotalEarn, PointsDiscount = sale.Log.TotalDiscount,
                CustomerPoints = sale.Customer.Points, SaleDate = sale.Dto.SaleDate.Value, PointsLogDetail = withLog ? sale.Log : null,
                Customer = ToDto(sale.Customer, office), InvalidateDate = sale.InvalidateDate.Value
            };
        }

        /// <summary>Stores the exchange; each line costs its option's points times its amount, which the customer must have.</summary>
        public SaleProviderExchangeResponse AddExchange(SaleProviderExchangeDto exchange, Guid branchOfficeId)
        {
            var office = store.Office(branchOfficeId);
            var customer = store.CustomerById(exchange.CustomerId);
            var options = store.ExchangeOptionsAt<SaleProviderExchangeOptionDto>(new[] { office }, null, true);
            var points = 0;
            var lines = exchange.Detail?.ToList() ?? new List<SaleProviderExchangeDetailDto>();
            for (var i = 0; i < lines.Count; i++)
            {
                var option = options.FirstOrDefault(o => o.Id == lines[i].ExchangeOptionId) ?? throw SaleStore.Fault(BusinessRulesCode.ExchangeOptionNotExists);
                points += option.Points * lines[i].Amount;
                lines[i].Id = i + 1;
                if (lines[i].ExchangeExchangeOptionId == Guid.Empty)
                    lines[i].ExchangeExchangeOptionId = Guid.NewGuid();
            }
            if (customer.Points < points)
                throw SaleStore.Fault(BusinessRulesCode.CustomerPointsNotEnoughForExchange);
            customer.Points -= points;

            exchange.Id = store.Exchanges.Count + 1;
            exchange.ExchangeDate = exchange.ExchangeDate ?? DateTimeOffset.Now;
            exchange.CustomerCardId = exchange.CustomerCardId ?? customer.CurrentCard?.Id;
            exchange.Detail = lines;
            exchange.Points = points;
            store.Exchanges.Add(new Movement<SaleProviderExchangeDto> { Dto = exchange, Customer = customer, BranchOfficeId = office.Id, Points = points });
            return new SaleProviderExchangeResponse
            {
                Exchange = exchange, Id = exchange.Id, Points = points, CustomerPoints = customer.Points, ExchangeDate = exchange.ExchangeDate.Value
            };
        }

        /// <summary>Gives back the points of a valid exchange of this branch office, for its customer (by ID) only.</summary>
        public SaleProviderInvalidateExchangeResponse InvalidateExchange(int exchangeId, string uidCode, string uidSerie, Guid branchOfficeId)
        {
            var office = store.Office(branchOfficeId);
            var exchange = Valid(store.Exchanges.FirstOrDefault(e => e.Dto.Id == exchangeId && e.InvalidateDate == null) ?? throw SaleStore.Fault(BusinessRulesCode.ExchangeNotValid),
                office, uidCode, uidSerie);
            exchange.Customer.Points += exchange.Points;
            exchange.InvalidateDate = DateTimeOffset.Now;
            return new SaleProviderInvalidateExchangeResponse
            {
                Exchange = exchange.Dto, Id = exchangeId, Points = exchange.Points, CustomerPoints = exchange.Customer.Points,
                ExchangeDate = exchange.Dto.ExchangeDate.Value, Customer = ToDto(exchange.Customer, office), InvalidateDate = exchange.InvalidateDate.Value
            };
        }

        private static Movement<T> Valid<T>(Movement<T> movement, BranchOffice office, string uidCode, string uidSerie)
        {
            if (movement.BranchOfficeId != office.Id)
                throw SaleStore.Fault(BusinessRulesCode.BranchOfficeNotValid);
            if (movement.Customer.UidCode != uidCode || movement.Customer.UidSerie != uidSerie)
                throw SaleStore.Fault(BusinessRulesCode.CustomerNotValid);
            return movement;
        }

        public SaleProviderArticleResponse GetArticle(int articleId, Guid branchOfficeId) =>
            new SaleProviderArticleResponse { Article = store.Article(articleId, store.Office(branchOfficeId)) };

        public SaleProviderArticleListResponse QueryAvailableArticle(Guid branchOfficeId) =>
            new SaleProviderArticleListResponse { Articles = store.ArticlesAt(new[] { store.Office(branchOfficeId) }) };

        public SaleProviderPromotionListResponse QueryActivePromotion(string zoneInfo, Guid branchOfficeId, string numberBox) =>
            QueryActivePromotionAddType(zoneInfo, branchOfficeId);

        public SaleProviderPromotionListResponse QueryActivePromotionAddType(string zoneInfo, Guid branchOfficeId) =>
            new SaleProviderPromotionListResponse
            {
                Promotions = store.ActivePromotions(store.Office(branchOfficeId), SaleStore.Now(zoneInfo)).Select(SaleStore.Copy<SaleProviderPromotionDto>).ToList(),
                ValidTo = EndOfDay(zoneInfo)
            };

        public SaleProviderPromotionDetailedListResponse QueryAvailablePromotion(string zoneInfo, Guid branchOfficeId) =>
            new SaleProviderPromotionDetailedListResponse { Promotions = store.AvailablePromotions<SaleProviderPromotionDetailedDto>(new[] { store.Office(branchOfficeId) }, zoneInfo) };

        public SaleProviderPromotionAddTypeDetailedListResponse QueryAvailablePromotionAddType(string zoneInfo, Guid branchOfficeId) =>
            new SaleProviderPromotionAddTypeDetailedListResponse { Promotions = store.AvailablePromotions<SaleProviderPromotionAddTypeDetailedDto>(new[] { store.Office(branchOfficeId) }, zoneInfo) };

        public SaleProviderPromotionV2DetailedListResponse QueryAvailablePromotionV2(string zoneInfo, Guid branchOfficeId) =>
            new SaleProviderPromotionV2DetailedListResponse { Promotions = store.AvailablePromotions<SaleProviderPromotionV2DetailedDto>(new[] { store.Office(branchOfficeId) }, zoneInfo) };

        public SaleProviderExchangeOptionListResponse QueryAvailableExchangeOption(string zoneInfo, Guid branchOfficeId) =>
            new SaleProviderExchangeOptionListResponse { ExchangeOptions = store.ExchangeOptionsAt<SaleProviderExchangeOptionDto>(new[] { store.Office(branchOfficeId) }, zoneInfo, false) };

        public SaleProviderExchangeOptionListResponse QueryActiveExchangeOption(string zoneInfo, Guid branchOfficeId) =>
            new SaleProviderExchangeOptionListResponse { ExchangeOptions = store.ExchangeOptionsAt<SaleProviderExchangeOptionDto>(new[] { store.Office(branchOfficeId) }, zoneInfo, true) };
    }
}
