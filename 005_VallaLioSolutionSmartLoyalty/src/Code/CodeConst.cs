/*
 * Gives the rest of the program one shared instance of each code-table type through static
 * read-only properties. Each property reads its own private static field and, only when that field
 * is still null, builds the table with its parameterless constructor and stores it. The first read
 * anywhere pays the construction cost, and every later read returns the same cached object. No
 * table is built until something asks for it, and nothing here clears a field, so an instance
 * lives for the life of the process.
 */
using VallaLio.Business.Membership.Code.Tables;
using VallaLio.Solution.SmartLoyalty.Code.Tables;
using System;

namespace VallaLio.Solution.SmartLoyalty.Code
{
    /// <summary>
    /// A static class, so it holds no per-instance state. Each public property below is paired with
    /// one private field further down. Adding a table needs both a property and a field, matched by
    /// the field name used in the getter rather than by position, because the two lists are in
    /// different orders.
    /// </summary>
    public static class CodeConst
    {
        /// <summary>
        /// The ?? operator returns the cached field when it is set. Otherwise the parenthesized
        /// assignment both stores the new table and yields it as the result, so the first call
        /// returns the freshly built object without a second read. The backing field here is
        /// promotionQueryType, not a name built from the property.
        /// </summary>
        public static PromotionQueryTable PromotionQuery => promotionQueryType ?? (promotionQueryType = new PromotionQueryTable());
        /// <summary>
        /// Getters have no setter, so callers can only read the cached table and can never swap in
        /// another instance.
        /// </summary>
        public static MaritalStatusTable MaritalStatus => instanceMaritalStatusTable ?? (instanceMaritalStatusTable = new MaritalStatusTable());
        public static EducationLevelTable EducationLevel => instanceEducationLevelTable ?? (instanceEducationLevelTable = new EducationLevelTable());
        public static TelcoTable Telco => instanceTelcoTable ?? (instanceTelcoTable = new TelcoTable());
        /// <summary>
        /// PaymentType, PromotionType, PromotionLogEvent and CalendarDateType use short field names
        /// without the instance prefix, so search by field name when renaming.
        /// </summary>
        public static PaymentTypeTable PaymentType => paymentType ?? (paymentType = new PaymentTypeTable());
        public static PromotionTypeTable PromotionType => promotionType ?? (promotionType = new PromotionTypeTable());
        public static PromotionLogEventTable PromotionLogEvent => promotionLogEvent ?? (promotionLogEvent = new PromotionLogEventTable());
        public static CalendarDateTypeTable CalendarDateType => calendarDateType ?? (calendarDateType = new CalendarDateTypeTable());
        /// <summary>
        /// ReportAttribute reads reportAttributeTable, a field named after its type but without the
        /// instance prefix that most neighbours use.
        /// </summary>
        public static ReportAttributeTable ReportAttribute => reportAttributeTable ?? (reportAttributeTable = new ReportAttributeTable());
        public static ScopeTable Scope => instanceScopeTable ?? (instanceScopeTable = new ScopeTable());
        public static RoleTable Role => instanceRoleTable ?? (instanceRoleTable = new RoleTable());
        public static StaffRoleTable StaffRole => instanceStaffRoleTable ?? (instanceStaffRoleTable = new StaffRoleTable());
        public static StaffTypeTable StaffType => instanceStaffTypeTable ?? (instanceStaffTypeTable = new StaffTypeTable());
        /// <summary>
        /// The property is named UidType but returns a UidTypeLoyaltyTable kept in
        /// instanceUidTypeTable, so the property, type and field names all differ here.
        /// </summary>
        public static UidTypeLoyaltyTable UidType => instanceUidTypeTable ?? (instanceUidTypeTable = new UidTypeLoyaltyTable());
        public static AuthAttributeTable AuthAttribute => instanceAuthAttributeTable ?? (instanceAuthAttributeTable = new AuthAttributeTable());
        public static ApplicationTable Application => instanceApplicationTable ?? (instanceApplicationTable = new ApplicationTable());
        public static AuthMethodTable AuthMethod => instanceAuthMethodTable ?? (instanceAuthMethodTable = new AuthMethodTable());
        public static GenderTable Gender => instanceGenderTable ?? (instanceGenderTable = new GenderTable());
        public static AgeRangeTable AgeRange => instanceAgeRangeTable ?? (instanceAgeRangeTable = new AgeRangeTable());
        public static FormTable Form => instanceFormTable ?? (instanceFormTable = new FormTable());
        public static AttributeTable Attribute => instanceAttributeTable ?? (instanceAttributeTable = new AttributeTable());
        /// <summary>
        /// EventType and AssignmentPointsStatus are again backed by unprefixed fields, eventType
        /// and assignmentPointsStatus.
        /// </summary>
        public static EventTypeTable EventType => eventType ?? (eventType = new EventTypeTable());
        public static AssignmentPointsStatusTable AssignmentPointsStatus => assignmentPointsStatus ?? (assignmentPointsStatus = new AssignmentPointsStatusTable());
        public static LocationTypeTable LocationType => instanceLocationTypeTable ?? (instanceLocationTypeTable = new LocationTypeTable());
        public static AlertTypeTable AlertType => instanceAlertTypeTable ?? (instanceAlertTypeTable = new AlertTypeTable());
        public static OperationCodeTable OperationCode => instanceOperationCodeTable ?? (instanceOperationCodeTable = new OperationCodeTable());
        /// <summary>
        /// The property BannerCode does not follow the type name, so search by BannerTypeTable when
        /// tracing uses.
        /// </summary>
        public static BannerTypeTable BannerCode => instanceBannerTypeTable ?? (instanceBannerTypeTable = new BannerTypeTable());
        public static MovementTypeTable MovementType => instanceMovementTypeTable ?? (instanceMovementTypeTable = new MovementTypeTable());
        public static CardIndicatorTypeTable CardIndicatorType => instanceCardIndicatorTypeTable ?? (instanceCardIndicatorTypeTable = new CardIndicatorTypeTable());
        /// <summary>
        /// From here down each property takes the exact name of the type it returns, which C#
        /// allows. Inside the getter, new PromotionApplyTypeTable() names the type because an
        /// object creation expression expects a type there, so the property and type names do not
        /// clash.
        /// </summary>
        public static PromotionApplyTypeTable PromotionApplyTypeTable => instancePromotionApplyTypeTable ?? (instancePromotionApplyTypeTable = new PromotionApplyTypeTable());
        public static LoyaltyTypeTable LoyaltyTypeTable => instanceLoyaltyTypeTable ?? (instanceLoyaltyTypeTable = new LoyaltyTypeTable());
        public static ArticleApplyTypeTable ArticleApplyTypeTable => instanceArticleApplyTypeTable ?? (instanceArticleApplyTypeTable = new ArticleApplyTypeTable());
        public static ExchangeOptionApplyTypeTable ExchangeOptionApplyTypeTable => instanceExchangeOptionApplyTypeTable ?? (instanceExchangeOptionApplyTypeTable = new ExchangeOptionApplyTypeTable());
        public static VisualComponentApplyTypeTable VisualComponentApplyTypeTable => instanceVisualComponentApplyTypeTable ?? (instanceVisualComponentApplyTypeTable = new VisualComponentApplyTypeTable());
        public static GiftTypeTable GiftTypeTable => instanceGiftTypeTable ?? (instanceGiftTypeTable = new GiftTypeTable());
        /// <summary>
        /// The two account recovery tables are cached in separate fields, so personal and
        /// consumption question types never share an instance.
        /// </summary>
        public static AccountRecoveryPersonalQuestionTypeTable AccountRecoveryPersonalQuestionTypeTable => instanceAccountRecoveryPersonalQuestionTypeTable ?? (instanceAccountRecoveryPersonalQuestionTypeTable = new AccountRecoveryPersonalQuestionTypeTable());        
        public static AccountRecoveryConsumptionQuestionTypeTable AccountRecoveryConsumptionQuestionTypeTable => instanceAccountRecoveryConsumptionQuestionTypeTable ?? (instanceAccountRecoveryConsumptionQuestionTypeTable = new AccountRecoveryConsumptionQuestionTypeTable());        
        public static GiftResultTypeTable GiftResultTypeTable => instanceGiftResultTypeTable ?? (instanceGiftResultTypeTable = new GiftResultTypeTable());        
        public static MktActionTypeTable MktActionTypeTable => instanceMktActionTypeTable ?? (instanceMktActionTypeTable = new MktActionTypeTable());
        public static TagDomainTypeTable TagDomainTypeTable => instanceTagDomainTypeTable ?? (instanceTagDomainTypeTable = new TagDomainTypeTable());
        public static MktActionAttributeTypeTable MktActionAttributeTypeTable => instanceMktActionAttributeTypeTable ?? (instanceMktActionAttributeTypeTable = new MktActionAttributeTypeTable());
        public static VisualComponentTypeTable VisualComponentTypeTable => instanceVisualComponentTypeTable ?? (instanceVisualComponentTypeTable = new VisualComponentTypeTable());
        public static LgGiftTypeTable LgGiftTypeTable => instanceLgGiftTypeTable ?? (instanceLgGiftTypeTable = new LgGiftTypeTable());
        public static GiftPolicyResultTypeTable GiftPolicyResultTypeTable => instanceGiftPolicyResultTypeTable ?? (instanceGiftPolicyResultTypeTable = new GiftPolicyResultTypeTable());
        public static IntentionResponseTable IntentionResponseTable => instanceIntentionResponseTable ?? (instanceIntentionResponseTable = new IntentionResponseTable());
        /// <summary>
        /// BenefitStatusTable and DistributionTable break the instance-prefix pattern of their
        /// neighbours, using the fields benefitStatusTable and distributionTable.
        /// </summary>
        public static BenefitStatusTable BenefitStatusTable => benefitStatusTable ?? (benefitStatusTable = new BenefitStatusTable());
        public static SurveySamplingConditionsTable SurveySamplingConditionsTable => instanceSurveySamplingConditionsTable ?? (instanceSurveySamplingConditionsTable = new SurveySamplingConditionsTable());
        public static DistributionTable DistributionTable => distributionTable ?? (distributionTable = new DistributionTable());

        /// <summary>
        /// Backing fields start as null by default. Each is assigned only inside its own property
        /// getter and only while it is null, so once set it is never replaced. They are private, so
        /// code outside this class can reach the tables only through the properties and cannot
        /// reset them.
        /// </summary>
        private static AttributeTable instanceAttributeTable;
        private static EventTypeTable eventType;
        private static AssignmentPointsStatusTable assignmentPointsStatus;
        private static LocationTypeTable instanceLocationTypeTable;
        private static AlertTypeTable instanceAlertTypeTable;
        private static ReportAttributeTable reportAttributeTable;
        private static GenderTable instanceGenderTable;
        private static AgeRangeTable instanceAgeRangeTable;
        private static FormTable instanceFormTable;
        private static ApplicationTable instanceApplicationTable;
        private static AuthAttributeTable instanceAuthAttributeTable;
        private static AuthMethodTable instanceAuthMethodTable;
        /// <summary>
        /// instanceUidTypeTable holds a UidTypeLoyaltyTable, not a type named UidTypeTable.
        /// </summary>
        private static UidTypeLoyaltyTable instanceUidTypeTable;
        private static StaffRoleTable instanceStaffRoleTable;
        private static RoleTable instanceRoleTable;
        private static ScopeTable instanceScopeTable;
        private static TelcoTable instanceTelcoTable;
        private static MaritalStatusTable instanceMaritalStatusTable;
        private static EducationLevelTable instanceEducationLevelTable;
        private static StaffTypeTable instanceStaffTypeTable;
        private static OperationCodeTable instanceOperationCodeTable;
        private static BannerTypeTable instanceBannerTypeTable;
        private static MovementTypeTable instanceMovementTypeTable;
        private static CardIndicatorTypeTable instanceCardIndicatorTypeTable;
        private static PaymentTypeTable paymentType;
        private static PromotionTypeTable promotionType;
        private static PromotionLogEventTable promotionLogEvent;
        private static CalendarDateTypeTable calendarDateType;
        /// <summary>
        /// promotionQueryType holds a PromotionQueryTable despite its name ending in Type.
        /// </summary>
        private static PromotionQueryTable promotionQueryType;
        private static PromotionApplyTypeTable instancePromotionApplyTypeTable;
        private static LoyaltyTypeTable instanceLoyaltyTypeTable;
        private static ArticleApplyTypeTable instanceArticleApplyTypeTable;
        private static ExchangeOptionApplyTypeTable instanceExchangeOptionApplyTypeTable;
        private static VisualComponentApplyTypeTable instanceVisualComponentApplyTypeTable;
        private static GiftTypeTable instanceGiftTypeTable;
        private static AccountRecoveryPersonalQuestionTypeTable instanceAccountRecoveryPersonalQuestionTypeTable;
        private static AccountRecoveryConsumptionQuestionTypeTable instanceAccountRecoveryConsumptionQuestionTypeTable;
        private static GiftResultTypeTable instanceGiftResultTypeTable;
        private static MktActionTypeTable instanceMktActionTypeTable;
        private static TagDomainTypeTable instanceTagDomainTypeTable;
        private static MktActionAttributeTypeTable instanceMktActionAttributeTypeTable;
        private static VisualComponentTypeTable instanceVisualComponentTypeTable;
        private static LgGiftTypeTable instanceLgGiftTypeTable;
        private static GiftPolicyResultTypeTable instanceGiftPolicyResultTypeTable;
        private static IntentionResponseTable instanceIntentionResponseTable;
        private static BenefitStatusTable benefitStatusTable;
        private static SurveySamplingConditionsTable instanceSurveySamplingConditionsTable;
        private static DistributionTable distributionTable;
    }
}
