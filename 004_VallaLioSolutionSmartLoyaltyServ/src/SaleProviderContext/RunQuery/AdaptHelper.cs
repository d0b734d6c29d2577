/*
 * Maps between the sale provider's DTOs and the loyalty service's entities through extension
 * methods, one per type pair, with list overloads that send each element through the single-item
 * mapper or an inline copy of it. Inbound mappers turn provider nullables into sentinels: a null
 * int id becomes 0, a missing quantity 0, and a missing weight or sale limit -1. A null
 * DateTimeOffset becomes DateTime.MinValue, while a present one is shifted to the host's local
 * zone and loses its offset. Outbound mappers for sales and exchanges reverse the id sentinels and
 * send their dates as default. A SaleV2 is sent by reducing it to a Sale, converting that, and
 * then writing the V2-only fields onto the result.
 */
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Service.Response;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.RunQuery
{
    /// <summary>
    /// Holds no fields, so each method's result depends only on its argument and calls need no
    /// particular order.
    /// </summary>
    static class AdaptHelper
    {
        /// <summary>
        /// Returns null for a null DTO. Id is stored as its string form and CreatedDate is always
        /// converted to local time. LastBuyDate, LastBuyHereDate and LastLogin become
        /// DateTime.MinValue rather than null when absent, so a missing date can only be recognised
        /// by comparing against that value.
        /// </summary>
        public static Customer ToCustomer(this SaleProviderCustomerDto dto)
        {
            // Example of the date rule: a time of 12:00 at offset +00:00, read on a host at UTC-3,
            // becomes 09:00. The resulting DateTime has kind Unspecified, because
            // DateTimeOffset.DateTime drops the offset.
            return dto == null ? null : new Customer
            {
                Id = dto.Id.ToString(),
                Apartment = dto.Apartment,
                BirthDate = dto.BirthDate,
                CardNumber = dto.CardNumber,
                CityName = dto.CityName,
                CountryName = dto.CountryName,
                CreatedDate = dto.CreatedDate.ToLocalTime().DateTime,
                CustomerCardId = dto.CustomerCardId,
                Email = dto.Email,
                FirstName = dto.FirstName,
                Floor = dto.Floor,
                FormDate = dto.FormDate,
                GenderCode = dto.GenderCode,
                IsLoyalHere = dto.IsLoyalHere,
                LastBuyDate = dto.LastBuyDate == null ? default : dto.LastBuyDate.Value.ToLocalTime().DateTime,
                LastBuyHereDate = dto.LastBuyHereDate == null ? default : dto.LastBuyHereDate.Value.ToLocalTime().DateTime,
                LastName = dto.LastName,
                Neighborhood = dto.Neighborhood,
                OtherCity = dto.OtherCity,
                Points = dto.Points,
                StateName = dto.StateName,
                Street = dto.Street,
                UidCode = dto.UidCode,
                UidSerie = dto.UidSerie,
                ZipCode = dto.ZipCode,
                StreetNumber = dto.StreetNumber,
                LastLogin = dto.LastLogin == null ? default : dto.LastLogin.Value.ToLocalTime().DateTime,
                Country = dto.Country,
            };
        }
        /// <summary>
        /// Returns null for a null DTO. ActivatedDate is read as always present and converted to
        /// local time, while DeactivatedDate and ExchangeActivated become DateTime.MinValue when
        /// absent. ValidTo only has its null case replaced by default, and ValidSince is copied
        /// untouched, so neither validity bound is shifted to local time like the other dates.
        /// </summary>
        public static Card ToCard(this SaleProviderCardDto dto)
        {
            return dto == null ? null : new Card
            {
                Id = dto.Id,
                ActivatedDate = dto.ActivatedDate.ToLocalTime().DateTime,
                DeactivatedDate = dto.DeactivatedDate == null ? default : dto.DeactivatedDate.Value.ToLocalTime().DateTime,
                DeactivateNote = dto.DeactivateNote,
                ExchangeActivated = dto.ExchangeActivated == null ? default : dto.ExchangeActivated.Value.ToLocalTime().DateTime,
                Holder = dto.Holder,
                Number = dto.Number,
                ValidSince = dto.ValidSince,
                ValidTo = dto.ValidTo == null ? default : dto.ValidTo.Value,
                VerifyCode = dto.VerifyCode,
            };
        }

        /// <summary>
        /// Builds the points summary and maps each nested collection through the array mappers
        /// below. Those mappers pass a null collection on as null, not as an empty array, so
        /// DetailPromoEarn, DetailPromoDiscount and Article can each be null even when the totals
        /// are set.
        /// </summary>
        public static PointsLogDetail ToPointsLogDetail(this SaleProviderPointsLogDetailResponse dto)
        {
            return dto == null ? null : new PointsLogDetail
            {
                TotalEarn = dto.TotalEarn,
                TotalDiscount = dto.TotalDiscount,
                DetailPromoEarn = ToDetailArtcilePointLog(dto.DetailPromoEarn),
                DetailPromoDiscount= ToDetailArtcilePointLog(dto.DetailPromoDiscount),
                Article = ToArticlesPromo(dto.Article)
            };
        }

        /// <summary>
        /// Sends each promotion log entry through ToDetailArticlePointLog. A null entry becomes a
        /// null slot in the array rather than being skipped, and ToArray runs the projection
        /// immediately instead of deferring it.
        /// </summary>
        public static DetailArticlePointLog[] ToDetailArtcilePointLog(this IEnumerable<SaleProviderDetailArticlePointLogResponse> dto)
        {
            return dto == null ? null : dto.Select(r => ToDetailArticlePointLog(r)).ToArray();
        }

        /// <summary>
        /// Maps one promotion line of the log and reuses the article array mapper for its
        /// ArticlesPromo list, so a null list stays null.
        /// </summary>
        public static DetailArticlePointLog ToDetailArticlePointLog(this SaleProviderDetailArticlePointLogResponse dto)
        {
            return dto == null ? null : new DetailArticlePointLog
            {
                ArticlesPromo= ToArticlesPromo(dto.ArticlesPromo),
                PointsPromo= dto.PointsPromo,
                NamePromo= dto.NamePromo,
                Amount= dto.Amount,
            };
        }

        /// <summary>
        /// A null collection gives null. Every element, null ones included, goes through the
        /// single-article overload below, which turns a null element into a null slot.
        /// </summary>
        public static Articles[] ToArticlesPromo(this IEnumerable<SaleProviderArticlesResponse> query)
        {
            return query == null ? null : query.Select(r => ToArticlesPromo(r)).ToArray();
        }
        /// <summary>
        /// Copies the points, name and amount of one article; a null DTO gives null.
        /// </summary>
        public static Articles ToArticlesPromo(this SaleProviderArticlesResponse dto)
        {
            return dto == null ? null : new Articles
            {
                Points = dto.Points,
                Name = dto.Name,
                Amount = dto.Amount,
            };
        }

        /// <summary>
        /// Converts a provider sale into the service's Sale. Missing CustomerCardId, ArticleId and
        /// PromotionId become 0, and missing CustomerId and SalePromotionId become null strings;
        /// ToSaleDto reads these back as null, so the ids survive a round trip. Detail must not be
        /// null, because Select on a null sequence throws ArgumentNullException. Points defaults to
        /// 0 and a missing SaleDate to DateTime.MinValue.
        /// </summary>
        public static Sale ToSale(this SaleProviderSaleDto dto)
        {
            if (dto == null)
                return null;
            // Example: a detail line with ArticleId null and PromotionId 7 becomes ArticleId 0 and
            // PromotionId 7. A present CustomerId Guid becomes its default hyphenated string form.
            return new Sale
            {
                Id = dto.Id,
                CustomerCardId = dto.CustomerCardId.HasValue ? dto.CustomerCardId.Value : 0,
                CustomerId = dto.CustomerId == null ? null : dto.CustomerId.Value.ToString(),
                CustomerUidCode = dto.CustomerUidCode,
                CustomerUidSerie = dto.CustomerUidSerie,
                CardNumber = dto.CardNumber,
                Delivery = dto.Delivery,
                Detail = dto.Detail.Select(r => new SaleDetail
                {
                    Id = r.Id,
                    ArticleId = r.ArticleId.HasValue ? r.ArticleId.Value : 0,
                    PosArticleRef = r.PosArticleRef,
                    Amount = r.Amount,
                    PromotionId = r.PromotionId.HasValue ? r.PromotionId.Value : 0,
                    SalePromotionId = r.SalePromotionId == null ? null : r.SalePromotionId.Value.ToString(),
                }).ToArray(),
                PaymentTypeCode = dto.PaymentTypeCode,
                Points = dto.Points.GetValueOrDefault(),
                SaleDate = dto.SaleDate == null ? default : dto.SaleDate.Value.ToLocalTime().DateTime,
            };
        }

        /// <summary>
        /// Converts a service sale back into a provider DTO and reverses ToSale's id sentinels: 0
        /// is sent as null for CustomerCardId, ArticleId and PromotionId. CustomerId and
        /// SalePromotionId are sent as null when they are null, empty or equal to Guid.Empty's
        /// string. Any other text must parse as a Guid, or Guid.Parse throws FormatException.
        /// SaleDate is always sent as default and OtherAttributes starts as an empty list. There is
        /// no null guard, so the sale and its Detail must be non-null.
        /// </summary>
        public static SaleProviderSaleDto ToSaleDto(this Sale sale)
        {
            // Example: a CustomerCardId of 0 is sent as null while 15 stays 15, and a CustomerId
            // of "" is sent as a null Guid.
            return new SaleProviderSaleDto
            {
                Id = sale.Id,
                CustomerCardId = sale.CustomerCardId == 0 ? new int?() : sale.CustomerCardId,
                CustomerId = sale.CustomerId == null || sale.CustomerId.Equals(Guid.Empty.ToString(), StringComparison.InvariantCultureIgnoreCase) || sale.CustomerId.Equals(string.Empty, StringComparison.InvariantCultureIgnoreCase) ? new Guid?() : Guid.Parse(sale.CustomerId),
                CustomerUidCode = sale.CustomerUidCode,
                CustomerUidSerie = sale.CustomerUidSerie,
                CardNumber = sale.CardNumber,
                Delivery = sale.Delivery,
                Detail = sale.Detail.Select(r => new SaleProviderSaleDetailDto
                {
                    Id = r.Id,
                    ArticleId = r.ArticleId == 0 ? new int?() : r.ArticleId,
                    PosArticleRef = r.PosArticleRef,
                    Amount = r.Amount,
                    PromotionId = r.PromotionId == 0 ? new int?() : r.PromotionId,
                    SalePromotionId = r.SalePromotionId == null || r.SalePromotionId.Equals(Guid.Empty.ToString(), StringComparison.InvariantCultureIgnoreCase) || r.SalePromotionId.Equals(string.Empty, StringComparison.InvariantCultureIgnoreCase) ? new Guid?() : Guid.Parse(r.SalePromotionId),
                }).ToList(),
                PaymentTypeCode = sale.PaymentTypeCode,
                Points = sale.Points,
                SaleDate = default,
                OtherAttributes= new List<SaleProviderSaleAttributeDto>()
            };
        }

        /// <summary>
        /// Sends a SaleV2 by first reducing it to a Sale, which sets Delivery to null and drops the
        /// V2-only fields, and then converting that Sale with the overload above. PlatformCode,
        /// Distribution and OtherAttributes are written onto the result afterwards. This order is
        /// required, because the base conversion sets OtherAttributes to an empty list and never
        /// assigns the other two.
        /// </summary>
        public static SaleProviderSaleDto ToSaleDto(this SaleV2 sale)
        {
           // Inherits the Sale overload's rules: an unparsable CustomerId or SalePromotionId
           // throws here, and SaleDate is sent as default.
           var dto= sale.ToSale().ToSaleDto();
           dto.PlatformCode = sale.PlatformCode;
           dto.Distribution = sale.Distribution;
            // A null attribute list is sent as an empty list rather than null, and each
            // attribute's Key becomes AttributeCode.
            dto.OtherAttributes = sale.OtherAttributes != null? sale.OtherAttributes.Select(x=> x.ToAttributeValueDto()).ToList():new List<SaleProviderSaleAttributeDto>();
            return dto;
        }

        /// <summary>
        /// Maps Key to AttributeCode and copies Value. SaleId is not set on the DTO, whereas the
        /// reverse mapper ToSaleAttribute reads it.
        /// </summary>
        public static SaleProviderSaleAttributeDto ToAttributeValueDto(this SaleAttribute attribute)
        {
            return new SaleProviderSaleAttributeDto
            {
                AttributeCode = attribute.Key,
                Value= attribute.Value
            };
        }


        /// <summary>
        /// Builds a plain Sale from a SaleV2 by copying the shared fields. Delivery is set to null
        /// explicitly, and PlatformCode, Distribution and OtherAttributes are dropped. Detail is
        /// assigned by reference, so both objects hold the same array instance and replacing an
        /// element in one shows in the other. SaleDate is copied without any time-zone shift.
        /// </summary>
        public static Sale ToSale(this SaleV2 sale)
        {
            return new Sale
            {
                Id = sale.Id,
                SaleDate = sale.SaleDate,
                Delivery = null,
                CustomerId =sale.CustomerId,
                CustomerCardId = sale.CustomerCardId,
                CustomerUidCode= sale.CustomerUidCode,
                CustomerUidSerie= sale.CustomerUidSerie,
                CardNumber=sale.CardNumber,
                PaymentTypeCode=sale.PaymentTypeCode,
                Detail= sale.Detail,
                Points = sale.Points,
            };
        }

        /// <summary>
        /// Inbound counterpart of ToSaleDto(SaleV2). It follows the same id, points and date rules
        /// as ToSale and adds the V2 fields. Unlike ToSale it never sets Delivery. It needs both
        /// Detail and OtherAttributes to be non-null, since both are projected with Select without
        /// a guard. Each attribute goes through ToSaleAttribute, so its AttributeCode arrives as
        /// Key.
        /// </summary>
        public static SaleV2 ToSaleV2(this SaleProviderSaleDto dto)
        {
            return dto == null ? null : new SaleV2
            {
                Id = dto.Id,
                CustomerCardId = dto.CustomerCardId.HasValue ? dto.CustomerCardId.Value : 0,
                CustomerId = dto.CustomerId == null ? null : dto.CustomerId.Value.ToString(),
                CustomerUidCode = dto.CustomerUidCode,
                CustomerUidSerie = dto.CustomerUidSerie,
                CardNumber = dto.CardNumber,
                Detail = dto.Detail.Select(r => new SaleDetail
                {
                    Id = r.Id,
                    ArticleId = r.ArticleId.HasValue ? r.ArticleId.Value : 0,
                    PosArticleRef = r.PosArticleRef,
                    Amount = r.Amount,
                    PromotionId = r.PromotionId.HasValue ? r.PromotionId.Value : 0,
                    SalePromotionId = r.SalePromotionId == null ? null : r.SalePromotionId.Value.ToString(),
                }).ToArray(),
                PaymentTypeCode = dto.PaymentTypeCode,
                Points = dto.Points.GetValueOrDefault(),
                SaleDate = dto.SaleDate == null ? default : dto.SaleDate.Value.ToLocalTime().DateTime,
                OtherAttributes= dto.OtherAttributes.Select(x=> x.ToSaleAttribute()).ToArray(),
                PlatformCode = dto.PlatformCode,
                Distribution = dto.Distribution
            };
        }

        /// <summary>
        /// Reverse of ToAttributeValueDto: AttributeCode becomes Key and SaleId is carried over.
        /// There is no null guard, so the attribute must be non-null.
        /// </summary>
        public static SaleAttribute ToSaleAttribute(this SaleProviderSaleAttributeDto attribute)
        {
            return new SaleAttribute
            {
                Value = attribute.Value,
                SaleId = attribute.SaleId,
                Key = attribute.AttributeCode
            };
        }

        /// <summary>
        /// Converts an exchange to the provider DTO, and a null exchange gives null. A
        /// CustomerCardId of 0 is sent as null. CustomerId and each detail's
        /// ExchangeExchangeOptionId are parsed with Guid.Parse unconditionally, so they must hold
        /// valid Guid strings: null throws ArgumentNullException and other text throws
        /// FormatException. ExchangeDate is always sent as default, and Detail must be non-null.
        /// </summary>
        public static SaleProviderExchangeDto ToExchangeDto(this Exchange exchange)
        {
            return exchange == null ? null : new SaleProviderExchangeDto
            {
                Id = exchange.Id,
                CustomerCardId = exchange.CustomerCardId == 0 ? new int?() : exchange.CustomerCardId,
                CustomerId = Guid.Parse(exchange.CustomerId),
                Detail = exchange.Detail.Select(r => new SaleProviderExchangeDetailDto
                {
                    Id = r.Id,
                    Amount = r.Amount,
                    ArticleId = r.ArticleId,
                    ExchangeExchangeOptionId = Guid.Parse(r.ExchangeExchangeOptionId),
                    ExchangeOptionId = r.ExchangeOptionId,
                }).ToList(),
                ExchangeDate = default,
                Points = exchange.Points,
            };
        }
        /// <summary>
        /// Inverse of ToExchangeDto. A null card id becomes 0 and the Guids become strings. A
        /// missing ExchangeDate becomes DateTime.MinValue, while a present one is shifted to local
        /// time. Detail must be non-null.
        /// </summary>
        public static Exchange ToExchange(this SaleProviderExchangeDto dto)
        {
            return dto == null ? null : new Exchange
            {
                Id = dto.Id,
                CustomerCardId = dto.CustomerCardId.HasValue ? dto.CustomerCardId.Value : 0,
                CustomerId = dto.CustomerId.ToString(),
                Detail = dto.Detail.Select(r => new ExchangeDetail
                {
                    Id = r.Id,
                    Amount = r.Amount,
                    ArticleId = r.ArticleId,
                    ExchangeExchangeOptionId = r.ExchangeExchangeOptionId.ToString(),
                    ExchangeOptionId = r.ExchangeOptionId,
                }).ToArray(),
                ExchangeDate = dto.ExchangeDate == null ? default : dto.ExchangeDate.Value.ToLocalTime().DateTime,
                Points = dto.Points,
            };
        }
        /// <summary>
        /// A null collection gives null. Each element goes through ToArticle, so null elements
        /// become null slots and missing weights become -1.
        /// </summary>
        public static Article[] ToArticles(this IEnumerable<SaleProviderArticleDto> query)
        {
            return query == null ? null : query.Select(r => ToArticle(r)).ToArray();
        }
        /// <summary>
        /// Maps branch offices inline rather than through ToBranchOffice, with the same id, code,
        /// group and date handling. The exception is ManualExchangeEnabled, which is not mapped
        /// here and so keeps whatever value a new BranchOffice starts with.
        /// </summary>
        public static BranchOffice[] ToBranchOffices(this IEnumerable<SaleProviderBranchOfficeDto> query)
        {
            // Example: Id and FranchiseGroupId are stored as strings, and a null ActivatedDate
            // becomes DateTime.MinValue.
            return query == null ? null : query.Select(r => new BranchOffice
            {
                Id = r.Id.ToString(),
                Code = r.Code,
                Name = r.Name,
                FranchiseGroupId = r.FranchiseGroupId.ToString(),
                FranchiseGroupName = r.FranchiseGroupName,
                FranchiseGroupCode = r.FranchiseGroupCode,
                ActivatedDate = r.ActivatedDate == null ? default : r.ActivatedDate.Value.ToLocalTime().DateTime,
                DeactivatedDate = r.DeactivatedDate == null ? default : r.DeactivatedDate.Value.ToLocalTime().DateTime,
            }).ToArray();
        }
        /// <summary>
        /// Maps exchange options; a null collection gives null. A missing Quantity becomes 0 and a
        /// missing ActivatedDate becomes DateTime.MinValue, while ValidSinceDate and ValidToDate
        /// are copied unchanged. Each group's Amount is written both to the ComboGroup and to every
        /// ComboDetail inside it, and only ArticleId is read from a detail. Groups and each group's
        /// Details must be non-null.
        /// </summary>
        public static ExchangeOption[] ToExchangeOptions(this IEnumerable<SaleProviderExchangeOptionDto> query)
        {
            // Example: a group with Amount 2 and details for articles 10 and 11 yields two
            // ComboDetails, each with Amount 2.
            return query == null ? null : query.Select(r => new ExchangeOption
            {
                Id = r.Id,
                Points = r.Points,
                Name = r.Name,
                Price = r.Price,
                ActivatedDate = r.ActivatedDate == null ? default : r.ActivatedDate.Value.ToLocalTime().DateTime,
                Description = r.Description,
                Quantity = r.Quantity == null ? 0 : r.Quantity.Value,
                ValidSinceDate=r.ValidSinceDate,
                ValidToDate=r.ValidToDate,
                Groups = r.Groups.Select(t => new ComboGroup
                {
                    Amount = t.Amount,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                }).ToArray(),
            }).ToArray();
        }
        /// <summary>
        /// Same mapping as the exchange option overload above, applied to the V2 DTO, with
        /// BranchOffices added as ApplyBranchOffice.
        /// </summary>
        public static ExchangeOptionV2[] ToExchangeOptions(this IEnumerable<SaleProviderExchangeOptionV2Dto> query)
        {
            return query == null ? null : query.Select(r => new ExchangeOptionV2
            {
                Id = r.Id,
                Points = r.Points,
                Name = r.Name,
                Price = r.Price,
                ActivatedDate = r.ActivatedDate == null ? default : r.ActivatedDate.Value.ToLocalTime().DateTime,
                Description = r.Description,
                Quantity = r.Quantity == null ? 0 : r.Quantity.Value,
                ValidSinceDate = r.ValidSinceDate,
                ValidToDate = r.ValidToDate,
                Groups = r.Groups.Select(t => new ComboGroup
                {
                    Amount = t.Amount,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                }).ToArray(),
                ApplyBranchOffice=r.BranchOffices
            }).ToArray();
        }
        /// <summary>
        /// Unlike most list mappers here, a null query yields an empty array, never null. A missing
        /// AmountForSale becomes -1. As in the exchange options, each ComboDetail takes its group's
        /// Amount, and UnitPrice is kept per group.
        /// </summary>
        public static Promotion[] ToPromotions(this IEnumerable<SaleProviderPromotionDto> query)
        {
            // This list is used only to produce the empty array for a null query.
            List<Promotion> list = new List<Promotion>();
            return query == null ? list.ToArray() : query.Select(r => new Promotion
            {
                Id = r.Id,
                Points = r.Points,
                Name = r.Name,
                Price = r.Price,
                AmountForSale = r.AmountForSale ?? -1,
                OnlyLoyal = r.OnlyLoyal,
                Groups = r.Groups.Select(t => new PromotionGroup
                {
                    Amount = t.Amount,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                    UnitPrice = t.UnitPrice,
                }).ToArray(),
            }).ToArray();
        }
        /// <summary>
        /// A null query gives an empty array. Elements go through ToPromotion, so a null element
        /// becomes an empty PromotionWithScan rather than a null slot.
        /// </summary>
        public static PromotionWithScan[] ToPromotions(this IEnumerable<SaleProviderPromoWithScanDto> query)
        {
            List<PromotionWithScan> list = new List<PromotionWithScan>();
            return query == null ? list.ToArray() : query.Select(r => ToPromotion(r)).ToArray() ;
        }
        /// <summary>
        /// Returns a default-constructed PromotionWithScan for a null DTO instead of null, so this
        /// method never returns null. Otherwise it maps the same fields as ToPromotions and adds
        /// Scan. The empty instance is created on every call, even when it is not returned.
        /// </summary>
        public static PromotionWithScan ToPromotion(this SaleProviderPromoWithScanDto dto)
        {
            PromotionWithScan  emptyPromotion = new PromotionWithScan();
            return dto != null? new PromotionWithScan
            {
                Id = dto.Id,
                Points = dto.Points,
                Name = dto.Name,
                Price = dto.Price,
                AmountForSale = dto.AmountForSale ?? -1,
                OnlyLoyal = dto.OnlyLoyal,
                Groups = dto.Groups.Select(t => new PromotionGroup
                {
                    Amount = t.Amount,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                    UnitPrice = t.UnitPrice,
                }).ToArray(),
                Scan= dto.Scan
            } : emptyPromotion;
        }

        /// <summary>
        /// Same null handling as the scan overload: an empty array for a null query and empty
        /// objects for null elements.
        /// </summary>
        public static PromotionAddTypeWithScan[] ToPromotions(this IEnumerable<SaleProviderPromoAddTypeWithScanDto> query)
        {
            List<PromotionAddTypeWithScan> list = new List<PromotionAddTypeWithScan>();
            return query == null ? list.ToArray() : query.Select(r => ToPromotion(r)).ToArray();
        }
        /// <summary>
        /// Maps like ToPromotion for scan DTOs and adds Type. A null input gives a new empty
        /// PromotionAddTypeWithScan.
        /// </summary>
        public static PromotionAddTypeWithScan ToPromotion(this SaleProviderPromoAddTypeWithScanDto dto)
        {
            PromotionAddTypeWithScan emptyPromotion = new PromotionAddTypeWithScan();
            return dto != null ? new PromotionAddTypeWithScan
            {
                Id = dto.Id,
                Points = dto.Points,
                Name = dto.Name,
                Price = dto.Price,
                AmountForSale = dto.AmountForSale ?? -1,
                OnlyLoyal = dto.OnlyLoyal,
                Groups = dto.Groups.Select(t => new PromotionGroup
                {
                    Amount = t.Amount,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                    UnitPrice = t.UnitPrice,
                }).ToArray(),
                Scan = dto.Scan,
                Type= dto.Type
            } : emptyPromotion;
        }

        /// <summary>
        /// A null query gives null here, unlike ToPromotions. Besides the base promotion fields, it
        /// copies the weekday and Holiday flags and the ValidSinceMinute and ValidToMinute window
        /// unchanged. Only ActivatedDate is shifted to local time, and a missing one becomes
        /// DateTime.MinValue. A missing Quantity becomes 0, a missing AmountForSale -1, and every
        /// ComboDetail takes its group's Amount.
        /// </summary>
        public static PromotionDetailed[] ToDetailedPromotions(this IEnumerable<SaleProviderPromotionDetailedDto> query)
        {
            return query == null ? null : query.Select(r => new PromotionDetailed
            {
                Id = r.Id,
                Points = r.Points,
                Name = r.Name,
                Price = r.Price,
                AmountForSale= r.AmountForSale??-1,
                OnlyLoyal = r.OnlyLoyal,
                ActivatedDate = r.ActivatedDate == null ? default : r.ActivatedDate.Value.ToLocalTime().DateTime,
                Description = r.Description,
                Quantity = r.Quantity == null ? 0 : r.Quantity.Value,
                ValidSinceDate=r.ValidSinceDate,
                ValidToDate = r.ValidToDate,
                Friday=r.Friday,
                Groups= r.Groups.Select(t => new PromotionGroup
                {
                    Amount = t.Amount,
                    UnitPrice = t.UnitPrice,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId=s.ArticleId,
                    }).ToArray(),}).ToArray(),
                Holiday =r.Holiday,
                Monday =r.Monday,
                Saturday =r.Saturday,
                Sunday =r.Sunday,
                Thursday =r.Thursday,
                Tuesday =r.Tuesday,
                ValidSinceMinute =r.ValidSinceMinute,
                ValidToMinute =r.ValidToMinute,
                Wednesday =r.Wednesday,
            }).ToArray();
        }

        /// <summary>
        /// Same mapping as the previous overload, applied to the add-type DTO, plus Type.
        /// </summary>
        public static PromotionAddTypeDetailed[] ToDetailedPromotions(this IEnumerable<SaleProviderPromotionAddTypeDetailedDto> query)
        {
            return query == null ? null : query.Select(r => new PromotionAddTypeDetailed
            {
                Id = r.Id,
                Points = r.Points,
                Name = r.Name,
                Price = r.Price,
                AmountForSale = r.AmountForSale ?? -1,
                OnlyLoyal = r.OnlyLoyal,
                ActivatedDate = r.ActivatedDate == null ? default : r.ActivatedDate.Value.ToLocalTime().DateTime,
                Description = r.Description,
                Quantity = r.Quantity == null ? 0 : r.Quantity.Value,
                ValidSinceDate = r.ValidSinceDate,
                ValidToDate = r.ValidToDate,
                Friday = r.Friday,
                Groups = r.Groups.Select(t => new PromotionGroup
                {
                    Amount = t.Amount,
                    UnitPrice = t.UnitPrice,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                }).ToArray(),
                Holiday = r.Holiday,
                Monday = r.Monday,
                Saturday = r.Saturday,
                Sunday = r.Sunday,
                Thursday = r.Thursday,
                Tuesday = r.Tuesday,
                ValidSinceMinute = r.ValidSinceMinute,
                ValidToMinute = r.ValidToMinute,
                Wednesday = r.Wednesday,
                Type = r.Type
            }).ToArray();
        }

        /// <summary>
        /// Extends the add-type mapping with the business strategy code and name, the app and web
        /// exclusivity flags, and MandatoryForAll.
        /// </summary>
        public static PromotionV2Detailed[] ToDetailedPromotions(this IEnumerable<SaleProviderPromotionV2DetailedDto> query)
        {
            return query == null ? null : query.Select(r => new PromotionV2Detailed
            {
                Id = r.Id,
                Points = r.Points,
                Name = r.Name,
                Price = r.Price,
                AmountForSale = r.AmountForSale ?? -1,
                OnlyLoyal = r.OnlyLoyal,
                ActivatedDate = r.ActivatedDate == null ? default : r.ActivatedDate.Value.ToLocalTime().DateTime,
                Description = r.Description,
                Quantity = r.Quantity == null ? 0 : r.Quantity.Value,
                ValidSinceDate = r.ValidSinceDate,
                ValidToDate = r.ValidToDate,
                Friday = r.Friday,
                Groups = r.Groups.Select(t => new PromotionGroup
                {
                    Amount = t.Amount,
                    UnitPrice = t.UnitPrice,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                }).ToArray(),
                Holiday = r.Holiday,
                Monday = r.Monday,
                Saturday = r.Saturday,
                Sunday = r.Sunday,
                Thursday = r.Thursday,
                Tuesday = r.Tuesday,
                ValidSinceMinute = r.ValidSinceMinute,
                ValidToMinute = r.ValidToMinute,
                Wednesday = r.Wednesday,
                Type = r.Type,
                CodeBusinessStrategy = r.CodeBusinessStrategy,
                ExclusiveApp = r.ExclusiveApp,
                ExclusiveWeb = r.ExclusiveWeb,
                MandatoryForAll = r.MandatoryForAll,
                NameBusinessStrategy = r.NameBusinessStrategy
            }).ToArray();
        }

        /// <summary>
        /// Produces the same fields as the ToDetailedPromotions overload that takes
        /// SaleProviderPromotionAddTypeDetailedDto, so either method gives the same result for the
        /// same input.
        /// </summary>
        public static PromotionAddTypeDetailed[] ToDetailedPromotionsAddType(this IEnumerable<SaleProviderPromotionAddTypeDetailedDto> query)
        {
            return query == null ? null : query.Select(r => new PromotionAddTypeDetailed
            {
                Id = r.Id,
                Points = r.Points,
                Name = r.Name,
                Price = r.Price,
                AmountForSale = r.AmountForSale ?? -1,
                OnlyLoyal = r.OnlyLoyal,
                ActivatedDate = r.ActivatedDate == null ? default : r.ActivatedDate.Value.ToLocalTime().DateTime,
                Description = r.Description,
                Quantity = r.Quantity == null ? 0 : r.Quantity.Value,
                ValidSinceDate = r.ValidSinceDate,
                ValidToDate = r.ValidToDate,
                Friday = r.Friday,
                Groups = r.Groups.Select(t => new PromotionGroup
                {
                    Amount = t.Amount,
                    UnitPrice = t.UnitPrice,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                }).ToArray(),
                Holiday = r.Holiday,
                Monday = r.Monday,
                Saturday = r.Saturday,
                Sunday = r.Sunday,
                Thursday = r.Thursday,
                Tuesday = r.Tuesday,
                ValidSinceMinute = r.ValidSinceMinute,
                ValidToMinute = r.ValidToMinute,
                Wednesday = r.Wednesday,
                Type=r.Type
            }).ToArray();
        }
        /// <summary>
        /// A null DTO gives null. A missing WeightGrams becomes -1, which keeps 0 grams distinct
        /// from no weight. BranchOffices is assigned as-is.
        /// </summary>
        public static Article ToArticle(this SaleProviderArticleDto dto)
        {
            return dto == null ? null : new Article
            {
                Id = dto.Id,
                Points = dto.Points,
                Name = dto.Name,
                WeightGrams = dto.WeightGrams == null ? -1 : dto.WeightGrams.Value,
                IsProduct= dto.IsProduct,
                MandatoryForAll=dto.MandatoryForAll,
                BranchOffices=dto.BranchOffices,
            };
        }

        /// <summary>
        /// Single-office mapper. Unlike ToBranchOffices, it also maps ManualExchangeEnabled,
        /// shifting it to local time or using DateTime.MinValue when absent.
        /// </summary>
        public static BranchOffice ToBranchOffice(this SaleProviderBranchOfficeDto dto)
        {
            return dto == null ? null : new BranchOffice
            {
                Id = dto.Id.ToString(),
                Name = dto.Name,
                FranchiseGroupId = dto.FranchiseGroupId.ToString(),
                FranchiseGroupName = dto.FranchiseGroupName,
                FranchiseGroupCode = dto.FranchiseGroupCode,
                Code = dto.Code,
                ActivatedDate = dto.ActivatedDate == null ? default : dto.ActivatedDate.Value.ToLocalTime().DateTime,
                DeactivatedDate = dto.DeactivatedDate == null ? default : dto.DeactivatedDate.Value.ToLocalTime().DateTime,
                ManualExchangeEnabled = dto.ManualExchangeEnabled == null ? default : dto.ManualExchangeEnabled.Value.ToLocalTime().DateTime,
            };
        }

        /// <summary>
        /// A null DTO gives null. DataActions becomes Actions through the private helper below,
        /// which also turns a null list into null.
        /// </summary>
        public static ComunicationData ToComunicationData(this SaleProviderComunicationDataDto dto)
        {
            return dto == null ? null : new ComunicationData
            {
                ViewData = dto.ViewData,
                ViewType = dto.ViewType,
                AutoStart = dto.AutoStart,
                Actions = ToComunicationDataActions(dto.DataActions),
            };
        }

        /// <summary>
        /// Being private, this is reachable only through ToComunicationData. Each action's fields,
        /// including Order and Visible, are copied one to one, with no sorting or filtering.
        /// </summary>
        private static ComunicationDataActions[] ToComunicationDataActions(this IEnumerable<SaleProviderComunicationDataActionsDto> dto)
        {
            return dto == null ? null : dto.Select(dataActionsDto => new ComunicationDataActions
            {
                Code = dataActionsDto.Code,
                Caption = dataActionsDto.Caption,
                Data = dataActionsDto.Data,
                Type = dataActionsDto.Type,
                NextAction = dataActionsDto.NextAction,
                Order = dataActionsDto.Order,
                Visible = dataActionsDto.Visible,
                Hint = dataActionsDto.Hint,
            }).ToArray();
        }

        /// <summary>
        /// Maps V3 detailed promotions: the V2 field set plus BranchOffices as ApplyBranchOffice. A
        /// null query gives null, and the same -1, 0 and DateTime.MinValue defaults apply.
        /// </summary>
        public static PromotionV3Detailed[] ToDetailedPromotions(this IEnumerable<SaleProviderPromotionV3DetailedDto> query)
        {
            return query == null ? null : query.Select(r => new PromotionV3Detailed
            {
                Id = r.Id,
                Points = r.Points,
                Name = r.Name,
                Price = r.Price,
                AmountForSale = r.AmountForSale ?? -1,
                OnlyLoyal = r.OnlyLoyal,
                ActivatedDate = r.ActivatedDate == null ? default : r.ActivatedDate.Value.ToLocalTime().DateTime,
                Description = r.Description,
                Quantity = r.Quantity == null ? 0 : r.Quantity.Value,
                ValidSinceDate = r.ValidSinceDate,
                ValidToDate = r.ValidToDate,
                Friday = r.Friday,
                Groups = r.Groups.Select(t => new PromotionGroup
                {
                    Amount = t.Amount,
                    UnitPrice = t.UnitPrice,
                    Details = t.Details.Select(s => new ComboDetail
                    {
                        Amount = t.Amount,
                        ArticleId = s.ArticleId,
                    }).ToArray(),
                }).ToArray(),
                Holiday = r.Holiday,
                Monday = r.Monday,
                Saturday = r.Saturday,
                Sunday = r.Sunday,
                Thursday = r.Thursday,
                Tuesday = r.Tuesday,
                ValidSinceMinute = r.ValidSinceMinute,
                ValidToMinute = r.ValidToMinute,
                Wednesday = r.Wednesday,
                Type = r.Type,
                CodeBusinessStrategy = r.CodeBusinessStrategy,
                ExclusiveApp = r.ExclusiveApp,
                ExclusiveWeb = r.ExclusiveWeb,
                MandatoryForAll = r.MandatoryForAll,
                NameBusinessStrategy = r.NameBusinessStrategy,
                ApplyBranchOffice=r.BranchOffices
            }).ToArray();
        }
    }
}
