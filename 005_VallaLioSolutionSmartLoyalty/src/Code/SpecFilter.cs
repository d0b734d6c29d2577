/*
 * Holds, per entity, the string names that identify filter specifications. Every member is a
 * public const string inside a nested struct that only scopes it. The same text, such as
 * FullSearch, Id, Name or Date, therefore recurs across entities, and a lookup keyed on the string
 * alone cannot tell those entities apart. Several field names differ from their values: some drop
 * or reorder words, some values start with a lower-case letter, and two fields map to Data. Being
 * const, the text is compiled into callers, so a changed value reaches them only after a rebuild.
 */
namespace VallaLio.Solution.SmartLoyalty.Code
{
    /// <summary>
    /// Only its nested structs are used, each reached as SpecFilter.Entity.Key.
    /// </summary>
    public struct SpecFilter
    {
        /// <summary>
        /// Here StateFilter has a field name equal to its value. ExchangeOption, Product and
        /// Promotion reach the same StateFilter text through a field called FilterState.
        /// </summary>
        public struct BranchOffice
        {
            public const string FranchiseGroup= "FranchiseGroup";
            public const string Name = "Name";
            public const string Location = "Location";
            public const string StateFilter = "StateFilter";
            public const string CountryFilter = "CountryFilter";
            public const string Activated = "Activated";
            public const string BranchOffices = "BranchOffices";
        }

        public struct BusinessStrategy
        {
            public const string Active = "Active";
        }

        public struct Campaign
        {
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string CreatedDate = "CreatedDate";
            public const string ActivatedDate = "ActivatedDate";
            public const string ValidSince = "ValidSince";
            public const string ValidTo = "ValidTo";
        }

        public struct CardPendingAffiliatePoints
        {
            public const string Concept = "Concept";
            public const string ProcessedDate = "ProcessedDate";
            public const string InvalidateDate = "InvalidateDate";
            public const string CardNumber = "CardNumber";
            public const string Uid = "Uid";
        }

        /// <summary>
        /// Catalog, SurveyFranchise and VisualComponent share the Active, Desactive and Create keys
        /// with identical values; only the enclosing struct tells them apart.
        /// </summary>
        public struct Catalog
        {
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Code = "Code";
            public const string Active = "Active";
            public const string Desactive = "Desactive";
            public const string Create = "Create";
            public const string DniPerson = "DniPerson";
            public const string Tag = "Tag";
        }

        /// <summary>
        /// Customer holds single-value keys such as BranchOffice and Location beside their list
        /// forms BranchOfficeList and LocationList, plus StateList and IdList. Each singular and
        /// list form is a separate string.
        /// </summary>
        public struct Customer
        {
            public const string FranchiseGroup = "FranchiseGroup";
            public const string BranchOffice = "BranchOffice";
            public const string BranchOfficeList = "BranchOfficeList";
            public const string IdList = "IdList";
            public const string FullSearch = "FullSearch";
            public const string Location = "Location";
            public const string LocationList = "LocationList";
            public const string StateList = "StateList";
            public const string WithEmail = "WithEmail";
            public const string Birthday = "Birthday";
            /// <summary>
            /// The field name differs from its value. The key text is Data, the same text as
            /// CustomerNotification.DataDate, so both fields resolve to one string.
            /// </summary>
            public const string NotificationDateData = "Data";
            public const string PromotionSubscription = "PromotionSubscription";
            /// <summary>
            /// Uid and UidCode are distinct values, as are Email and EqualEmail below, so choosing
            /// one of a pair selects a different key.
            /// </summary>
            public const string Uid = "Uid";
            public const string CardNumber = "CardNumber";
            public const string EqualEmail = "EqualEmail";
            public const string Email = "Email";
            public const string Completed = "Completed";
            public const string UidCode = "UidCode";
            public const string Country = "Country";
        }

        /// <summary>
        /// CustomerMailling repeats LocationList, StateList, Birthday and IdList from Customer with
        /// the same values and adds Region.
        /// </summary>
        public struct CustomerMailling
        {
            public const string LocationList = "LocationList";
            public const string StateList = "StateList";
            public const string Region = "Region";
            public const string Birthday = "Birthday";
            public const string IdList = "IdList";
        }

        public struct CustomerNotification
        {
            public const string CustomerId = "CustomerId";
            public const string NotificationTypeCode = "NotificationTypeCode";
            public const string NotificationDate = "NotificationDate";
            /// <summary>
            /// The field is named DataDate but its value is Data, so a key built from the field
            /// name would not match it.
            /// </summary>
            public const string DataDate = "Data";
        }

        /// <summary>
        /// Opposed states are separate keys, Expired and NonExpired, WithSale and WithoutSale, so
        /// each side of a condition is its own string.
        /// </summary>
        public struct CustomerPromotion
        {
            public const string CustomerId = "CustomerId";
            public const string Activated = "Activated";
            public const string NonDeactivated = "NonDeactivated";
            public const string NonExpired = "NonExpired";
            public const string Expired = "Expired";
            public const string WithSale = "WithSale";
            public const string WithoutSale = "WithoutSale";
            public const string ExclusiveApp = "ExclusiveApp";
        }

        public struct CustomerUnsubscription
        {
            public const string CustomerId = "CustomerId";
        }

        /// <summary>
        /// ExchangeOption shares CityFilter, StateFilter, RegionFilter, CountryFilter,
        /// FranchiseGroupFilter, BrancheOfficeFilter and FranchiseGroupIdLogged with Product and
        /// Promotion, each with the same text.
        /// </summary>
        public struct ExchangeOption
        {
            public const string FullSearch = "FullSearch";
            public const string IdSearch = "IdSearch";
            public const string Available = "Available";
            public const string Active = "Active";
            public const string AvailableActiveAndVigency = "AvailableActiveAndVigency";
            public const string Date = "Date";
            public const string VisibleExchangeTable = "VisibleExchangeTable";
            public const string CityFilter = "CityFilter";
            /// <summary>
            /// The field is FilterState but its value is StateFilter, the same text as
            /// BranchOffice.StateFilter.
            /// </summary>
            public const string FilterState = "StateFilter";
            public const string RegionFilter = "RegionFilter";
            public const string CountryFilter = "CountryFilter";
            public const string FranchiseGroupFilter = "FranchiseGroupFilter";
            /// <summary>
            /// BrancheOfficeFilter has the same spelling in ExchangeOption, Product and Promotion,
            /// and VisualComponent uses the same stem in BrancheOfficeId.
            /// </summary>
            public const string BrancheOfficeFilter = "BrancheOfficeFilter";
            public const string FranchiseGroupIdLogged = "FranchiseGroupIdLogged";
            public const string ListExchangeOption = "ListExchangeOption";
            public const string IncludeExchangeOptionApplyDiscriminator = "IncludeExchangeOptionApplyDiscriminator";
        }

        /// <summary>
        /// FranchiseGroup, FranchiseStaff and GroupStaff each carry a UserId key with the same
        /// text.
        /// </summary>
        public struct FranchiseGroup
        {
            public const string Code = "Code";
            public const string FullSearch = "FullSearch";
            public const string Name = "Name";
            public const string UserId = "UserId";
        }

        public struct FranchiseStaff
        {
            public const string FullSearch = "FullSearch";
            public const string UserId = "UserId";
        }
        
        public struct GroupStaff
        {
            public const string FullSearch = "FullSearch";
            /// <summary>
            /// GroupStaff adds GroupStaffIsCustomer and GroupStaffIsNotEmployee, two keys
            /// FranchiseStaff does not have.
            /// </summary>
            public const string GroupStaffIsCustomer = "GroupStaffIsCustomer";
            public const string GroupStaffIsNotEmployee = "GroupStaffIsNotEmployee";
            public const string UserId = "UserId";
        }
        
        public struct Location
        {
            public const string FullSearch = "FullSearch";
            /// <summary>
            /// FullSearchAPI is a different value from FullSearch, so the two select different
            /// filters.
            /// </summary>
            public const string FullSearchAPI = "FullSearchAPI";
            public const string State = "State";
            public const string Country = "Country";
            public const string ByParent = "ByParent";
            public const string ExcludeCodeList = "ExcludeCodeList";
        }

        public struct MktAction
        {
            public const string HasName = "HasName";
        }

        public struct MktCampaign
        {
            public const string Name = "Name";
            public const string Tag= "Tag";
            public const string InEffect = "InEffect";
            public const string MktCampaignId = "MktCampaignId";
            public const string Date = "Date";
        }

        /// <summary>
        /// MktEvent and MktEventSubscription share the texts Code, Id, Type, SubType, Name,
        /// AvailableAndActive, AvailableAndActiveToManage and EndedSubscripted. Only the
        /// subscription struct has AvailableAndActiveSubscripted, and only MktEvent has
        /// AvailableAndActiveSubscriptedToManage.
        /// </summary>
        public struct MktEvent
        {
            public const string Name = "Name";
            public const string Code = "Code";
            public const string Id = "Id";
            public const string Type = "Type";
            public const string SubType = "SubType";
            public const string CodeFranchise = "CodeFranchise";
            public const string Date = "Date";
            public const string Inactive = "Inactive";
            public const string AvailableAndActive = "AvailableAndActive";
            public const string EndedAndActive = "EndedAndActive";
            /// <summary>
            /// MktEvent keys on FranchiseId and CodeFranchise, whereas MktEventSubscription keys on
            /// FranchiseGroupId.
            /// </summary>
            public const string FranchiseId = "FranchiseId";
            public const string AvailableAndActiveToManage = "AvailableAndActiveToManage";
            public const string AvailableAndActiveSubscriptedToManage = "AvailableAndActiveSubscriptedToManage";
            public const string EndedSubscripted = "EndedSubscripted";
            public const string AvailableAndNotActive = "AvailableAndNotActive";
            public const string PendingOfActivate = "PendingOfActivate";
            public const string Disabled = "Disabled";
            public const string Ended = "Ended";
        }

        public struct MktEventSubscription
        {
            public const string Code = "Code";
            public const string Id = "Id";
            public const string AvailableAndActive = "AvailableAndActive";
            public const string AvailableAndActiveSubscripted = "AvailableAndActiveSubscripted";
            public const string AvailableAndActiveToManage = "AvailableAndActiveToManage";
            public const string FranchiseGroupId = "FranchiseGroupId";
            public const string EndedSubscripted = "EndedSubscripted";
            public const string SuscriptionToDate = "SuscriptionToDate";
            /// <summary>
            /// Subscription dates use SuscriptionToDate plus two Span keys, one for each end of the
            /// range.
            /// </summary>
            public const string SuscriptionSinceSpan = "SuscriptionSinceSpan";
            public const string SuscriptionToSpan = "SuscriptionToSpan";
            public const string Type = "Type";
            public const string SubType = "SubType";
            public const string Name = "Name";
        }

        /// <summary>
        /// Product pairs Available with Unavailable. It also offers FullSearch, FullName and
        /// PartOfName as three distinct name-matching keys.
        /// </summary>
        public struct Product
        {
            public const string FullSearch = "FullSearch";
            public const string Available = "Available";
            public const string Unavailable = "Unavailable";
            public const string FullName = "FullName";
			public const string ProductGroup = "ProductGroup";
			public const string PartOfName = "PartOfName";
            public const string Id = "Id";
            public const string IdList = "IdList";
            /// <summary>
            /// MandatoryForAll exists only here; Promotion uses PromotionMandatoryForAll and
            /// MandatoryForAllPromotions, two further distinct strings.
            /// </summary>
            public const string MandatoryForAll = "MandatoryForAll";
            public const string CityFilter = "CityFilter";
            public const string FilterState = "StateFilter";
            public const string CountryFilter = "CountryFilter";
            public const string RegionFilter = "RegionFilter";
            public const string FranchiseGroupFilter = "FranchiseGroupFilter";
            public const string BrancheOfficeFilter = "BrancheOfficeFilter";
            public const string FranchiseGroupIdLogged = "FranchiseGroupIdLogged";
            /// <summary>
            /// VisibleProductTable parallels ExchangeOption.VisibleExchangeTable.
            /// </summary>
            public const string VisibleProductTable = "VisibleProductTable";
        }

        public struct ProductGroup
        {
            public const string FullSearch = "FullSearch";
        }

        public struct Profile
        {
            public const string Code = "Code";
            public const string Name = "Name";
            public const string Scope = "Scope";
            public const string Hierarchy = "Hierarchy";
            public const string FullSearch = "FullSearch";
        }

        /// <summary>
        /// Promotion holds the most keys. Its vigency states (the InEffect, Coming and Ended groups
        /// plus Deactivated) are each a separate string rather than combinations of simpler keys.
        /// </summary>
        public struct Promotion
        {
            public const string FullSearch = "FullSearch";
            public const string Active = "Active";
            public const string Available = "Available";
            public const string AvailableNotActive = "AvailableNotActive";
            public const string ListPromotion = "ListPromotion";
            public const string StartingVigencyAndNotActive = "StartingVigencyAndNotActive";
            public const string AllWithVisualComponents = "AllWithVisualComponents";
            public const string SpecPromotionByTag = "SpecPromotionByTag";
            /// <summary>
            /// AvailableActiveAndVigency has the same text in ExchangeOption and VisualComponent.
            /// </summary>
            public const string AvailableActiveAndVigency = "AvailableActiveAndVigency";
            public const string Date = "Date";
            public const string Id = "Id";
            public const string PromotionApp = "PromotionApp";
            public const string PromotionWeb = "PromotionWeb";
            public const string PromotionMandatoryForAll = "PromotionMandatoryForAll";
            public const string PromotionOptional = "PromotionOptional";
            public const string BusinessStrategy = "BusinessStrategy";
            /// <summary>
            /// These values start with a lower-case letter while their field names do not, as does
            /// discountPointsFilter below. Default .NET string equality is ordinal and
            /// case-sensitive, so ActivePromotion does not equal activePromotion.
            /// </summary>
            public const string ActivePromotion = "activePromotion";
            public const string CurrentPromotions = "currentPromotions";
            public const string FilterState = "StateFilter";
            public const string RegionFilter = "RegionFilter";
            public const string CityFilter = "CityFilter";
            public const string FranchiseGroupIdLogged = "FranchiseGroupIdLogged";
            public const string CountryFilter = "CountryFilter";
            public const string ProductFilter = "ProductFilter";
            public const string ProductFilterByGroup = "ProductFilterByGroup";
            /// <summary>
            /// The text is the same as Product.ProductGroup, and is distinct from ProductFilter and
            /// ProductFilterByGroup.
            /// </summary>
            public const string ProductGroup = "ProductGroup";
            public const string BrancheOfficeFilter = "BrancheOfficeFilter";
            public const string FranchiseGroupFilter = "FranchiseGroupFilter";
            public const string PromotionsNotActiveCount = "PromotionsNotActiveCount";
            public const string LocationIdByFilter = "LocationIdByFilter";
            public const string IncludePromotionApplyDiscriminator = "IncludePromotionApplyDiscriminator";
            public const string DiscountPointsFilter = "discountPointsFilter";
            public const string InEffectAndActivated = "InEffectAndActivated";
            public const string InEffectAndNotActivated = "InEffectAndNotActivated";
            public const string InEffectAndDeactivated = "InEffectAndDeactivated";
            public const string ComingPromotions = "ComingPromotions";
            public const string ComingPromotionsAndActivated = "ComingPromotionsAndActivated";
            public const string ComingPromotionsAndNotActivated = "ComingPromotionsAndNotActivated";
            public const string EndedPromotions = "EndedPromotions";
            public const string Deactivated = "Deactivated";
            public const string MandatoryForAllPromotions = "MandatoryForAllPromotions";
            public const string FilterByStatistics = "FilterByStatistics";
        }
        public struct Region
        {
            public const string FullSearch = "FullSearch";
            public const string Name = "Name";
            public const string Code = "Code";
        }

        public struct RolesComposition
        {
            public const string ProfileId = "ProfileId";
            public const string RoleCode = "RoleCode";
            public const string CriticalRole = "CriticalRole";
            public const string FullSearch = "FullSearch";
        }

        /// <summary>
        /// Each combined criterion, such as customer Uid with promotion id, is a single key of its
        /// own rather than a mix of simpler keys.
        /// </summary>
        public struct Sale
        {
            public const string SaleDate = "SaleDate";
            public const string SaleCustomerUid = "SaleCustomerUid";
            public const string SaleCustomerUidPromoId = "SaleCustomerUidPromoId";
            public const string SaleByTodaySaleDateCustomerUid = "SaleByTodaySaleDateCustomerUid";
        }

        public struct SurveyFranchise
        {
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Code = "Code";
            public const string Active = "Active";
            public const string Desactive = "Desactive";
            public const string Create = "Create";
            public const string Tag = "Tag";
            /// <summary>
            /// WithAnswer is the only key SurveyFranchise has beyond those it shares with Catalog
            /// and VisualComponent.
            /// </summary>
            public const string WithAnswer = "WithAnswer";
        }

        /// <summary>
        /// Filters responses at each level of place and organization: Region, Location, State,
        /// Franchise and BranchOffice.
        /// </summary>
        public struct SurveyFranchiseResponse
        {
            public const string Id = "Id";
            public const string Region = "Region";
            public const string Location = "Location";
            public const string State = "State";
            public const string Franchise = "Franchise";
            public const string BranchOffice = "BranchOffice";
        }

        public struct Target
        {
            public const string Id = "Id";
            public const string Description = "Description";
        }

        /// <summary>
        /// VisualComponent mixes type selectors, a PointsMin and PointsMax pair, and ids of other
        /// entities such as promotion, location, region, campaign and branch office.
        /// </summary>
        public struct VisualComponent
        {
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Code = "Code";
            public const string Active = "Active";
            public const string Desactive = "Desactive";
            public const string Create = "Create";
            public const string Promotion = "Promotion";
            public const string Exchange = "Exchange";
            public const string Alliance = "Alliance";
            public const string Card = "Card";
            public const string Detail = "Detail";
            public const string HighLight = "HighLight";
            public const string NotHighLight = "NotHighLight";
            public const string PromotionType = "PromotionType";
            /// <summary>
            /// These three values drop the Type suffix their field names carry. PromotionWeb and
            /// PromotionApp equal Promotion.PromotionWeb and Promotion.PromotionApp, while
            /// ExchangeType, AllianceType, HomeSliderType and HomeVideoType keep the suffix.
            /// </summary>
            public const string PromotionWebType = "PromotionWeb";
            public const string PromotionAppType = "PromotionApp";
            public const string PromotionWebAndAppType = "PromotionWebAndApp";
            public const string PromotionWithAllPromotionType = "PromotionWithAllPromotionType";
            public const string ExchangeType = "ExchangeType";
            public const string AllianceType = "AllianceType";
            public const string HomeSliderType = "HomeSliderType";
            public const string HomeVideoType = "HomeVideoType";
            public const string Tag = "Tag";
            /// <summary>
            /// PointsMin and PointsMax are separate keys, so a range filter needs both.
            /// </summary>
            public const string PointsMin = "PointsMin";
            public const string PointsMax = "PointsMax";
            public const string Text = "Text";
            public const string AvailableActiveAndVigency = "AvailableActiveAndVigency";
            public const string Available = "Available";
            public const string CustomerId = "CustomerId";
            public const string PromotionId = "PromotionId";
            public const string LocationId = "LocationId";
            public const string RegionId = "RegionId";
            public const string CampaignId = "CampaignId";
            public const string DaysViewGiftsCampaign = "DaysViewGiftsCampaign";
            public const string BrancheOfficeId = "BrancheOfficeId";
            public const string PromotonList = "PromotonList";
            public const string NonPromotion = "NonPromotion";
            public const string ExpiredApp = "ExpiredApp";
        }
    }
}
