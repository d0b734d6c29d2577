/*
 * Holds, per entity, the string keys named as sort fields. Each nested struct has only public
 * const string fields, so the structs act as name scopes. The same text, such as Name or Id,
 * appears under several entities, and only the enclosing struct at the call site tells which
 * entity it belongs to. Every value equals its field name except one dotted path for products.
 * Because the fields are const, their text is copied into each compiled caller, so changing a
 * value reaches callers only after they are rebuilt.
 */
namespace VallaLio.Solution.SmartLoyalty.Code
{
    /// <summary>
    /// Holds no instance data; only its nested structs are used, each reached as
    /// SortQuery.Entity.Key.
    /// </summary>
    public struct SortQuery
    {
        /// <summary>
        /// BranchOffice spells the deactivation date DeactivatedDate, while Catalog uses
        /// DesactivatedDate. A caller must take the key from its own entity's struct rather than
        /// reuse another entity's spelling.
        /// </summary>
        public struct BranchOffice
        {
            public const string Name = "Name";
            public const string Address = "Address";
            public const string FranchiseGroupName = "FranchiseGroupName";
            public const string Code = "Code";
            public const string ActivatedDate = "ActivatedDate";
            public const string DeactivatedDate = "DeactivatedDate";
        }

        /// <summary>
        /// EvalPriority is the only key here without a matching entry in SpecFilter.Campaign, whose
        /// other keys repeat these values exactly.
        /// </summary>
        public struct Campaign
        {
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Description = "Description";
            public const string CreatedDate = "CreatedDate";
            public const string ActivatedDate = "ActivatedDate";
            public const string ValidSince = "ValidSince";
            public const string ValidTo = "ValidTo";
            public const string EvalPriority = "EvalPriority";

        }

        /// <summary>
        /// CardPendingAffiliateId is the one key here that SpecFilter.CardPendingAffiliatePoints
        /// lacks; that struct offers CardNumber and Uid instead.
        /// </summary>
        public struct CardPendingAffiliatePoints
        {
            public const string Concept = "Concept";
            public const string ProcessedDate = "ProcessedDate";
            public const string InvalidateDate = "InvalidateDate";
            public const string CardPendingAffiliateId = "CardPendingAffiliateId";
        }

        /// <summary>
        /// Catalog uses the Desactivated spelling for both the date and the note, so its date key
        /// does not match the DeactivatedDate text of BranchOffice, CustomerPromotion or
        /// SurveyFranchise.
        /// </summary>
        public struct Catalog
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Code = "Code";
            public const string DesactivatedDate = "DesactivatedDate";
            public const string CreatedDate = "CreatedDate";
            public const string ActivatedDate = "ActivatedDate";
            public const string DesactivatedNote = "DesactivatedNote";
            public const string Id = "Id";
        }

        public struct Customer
        {
            public const string LastName = "LastName";
            public const string FirstName = "FirstName";
            public const string Uid = "Uid";
            public const string UidSerie = "UidSerie";
            public const string GenderCode = "GenderCode";
            public const string Email = "Email";
            public const string CardNumber = "CardNumber";
            public const string FormDate = "FormDate";
            public const string Country = "Country";
        }

        public struct CustomerAccountRecovery
        {
            public const string CreatedDate = "CreatedDate";
            public const string UidSerie = "UidSerie";
            public const string Email = "Email";
            public const string Phone = "Phone";
            public const string IsCustomerRequestMatching = "IsCustomerRequestMatching";
            public const string State = "State";
        }

        public struct CustomerForMailing
        {
            public const string LastName = "LastName";
            public const string FirstName = "FirstName";
            public const string Email = "Email";
            public const string BirthDate = "BirthDate";
        }

        /// <summary>
        /// Sorting uses the NotificationDate text. SpecFilter.CustomerNotification filters dates
        /// through a key whose value is Data, so the two keys are not interchangeable.
        /// </summary>
        public struct CustomerNotification
        {
            public const string NotificationTypeCode = "NotificationTypeCode";
            public const string NotificationDate = "NotificationDate";
        }

        public struct CustomerPromotion
        {
            public const string Id = "Id";
            public const string DeactivatedDate = "DeactivatedDate";
            public const string ActivatedDate = "ActivatedDate";
            public const string SaleDate = "SaleDate";
            public const string ValidToDate = "ValidToDate";
        }

        public struct CustomerUnsubscription
        {
            public const string UnsubscriptionDate = "UnsubscriptionDate";
            public const string ProcessedDate = "ProcessedDate";
            public const string CanceledDate = "CanceledDate";
        }

        /// <summary>
        /// ExchangeOption is the only entity here with a Points key. Its date keys use the
        /// ValidSinceDate and ValidToDate form shared with Promotion, not the ValidSince and
        /// ValidTo form of Campaign.
        /// </summary>
        public struct ExchangeOption
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ValidSinceDate = "ValidSinceDate";
            public const string ValidToDate = "ValidToDate";
            public const string ActiveDate = "ActiveDate";
            public const string DisabledDate = "DisabledDate";
            public const string Id = "Id";
            public const string Points = "Points";
        }

        public struct FranchiseGroup
        {
            public const string Name = "Name";
            public const string Code = "Code";
            public const string CreatedDate = "CreatedDate";
        }

        /// <summary>
        /// FranchiseStaff and GroupStaff declare the same four keys with the same values, so a key
        /// taken from either struct resolves to the same string.
        /// </summary>
        public struct FranchiseStaff
        {
            public const string LastName = "LastName";
            public const string FirstName = "FirstName";
            public const string Uid = "Uid";
            public const string StaffRoleCode = "StaffRoleCode";
        }
        
        public struct GroupStaff
        {
            public const string LastName = "LastName";
            public const string FirstName = "FirstName";
            public const string Uid = "Uid";
            public const string StaffRoleCode = "StaffRoleCode";
        }



        /// <summary>
        /// Location, like ProductGroup, offers only a Name key.
        /// </summary>
        public struct Location
        {
            public const string Name = "Name";
        }

        public struct MktEvent
        {
            public const string Id = "Id";
            public const string Name = "Name";
            public const string State = "State";
            public const string TypeName = "TypeName";
            public const string SubTypeName = "SubTypeName";
            public const string UrlGuideFile = "UrlGuideFile";
        }

        /// <summary>
        /// The subscription start key is spelled SuscriptionSinceDate.
        /// SpecFilter.MktEventSubscription uses the same Suscription stem for its date keys, so
        /// renaming one side leaves the other unmatched.
        /// </summary>
        public struct MktEventSubscription
        {
            public const string Id = "Id";
            public const string State = "State";
            public const string TypeName = "TypeName";
            public const string SubTypeName = "SubTypeName";
            public const string SuscriptionSinceDate = "SuscriptionSinceDate";
        }

        public struct Product
        {
            /// <summary>
            /// The only value that differs from its field name. It is a dotted path that reaches
            /// Name through ProductGroup, so ordering goes by the group's name rather than by the
            /// product's own Name key above.
            /// </summary>
            public const string ProductGroupName = "ProductGroup.Name";
            public const string Id = "Id";
            public const string Name = "Name";
        }

        public struct ProductGroup
        {
            public const string Name = "Name";
        }

        public struct Profile
        {
            public const string Id = "Id";
            public const string Code = "Code";
            public const string Scope = "Scope";
            public const string Hierarchy = "Hierarchy";
        }

        /// <summary>
        /// Promotion adds OnlyLoyal, Type and DaysOfWeek, keys that no other entity here declares.
        /// </summary>
        public struct Promotion
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string ValidSinceDate = "ValidSinceDate";
            public const string ValidToDate = "ValidToDate";
            public const string ActiveDate = "ActiveDate";
            public const string DisabledDate = "DisabledDate";
            public const string OnlyLoyal = "OnlyLoyal";
            public const string Id = "Id";
            public const string Type = "Type";
            public const string DaysOfWeek = "DaysOfWeek";
        }

        public struct Region
        {
            public const string Id = "Id";
            public const string Name = "Name";
            public const string Code = "Code";
        }

        /// <summary>
        /// Hierarchy appears both here and under Profile with the same text, and Id and ProfileId
        /// are separate keys giving different orders.
        /// </summary>
        public struct RolesComposition
        {
            public const string Id = "Id";
            public const string ProfileId = "ProfileId";
            public const string RoleCode = "RoleCode";
            public const string Hierarchy = "Hierarchy";
            public const string CriticalRole = "CriticalRole";
        }

        /// <summary>
        /// Sale offers only SaleDate; CustomerPromotion declares the same SaleDate text.
        /// </summary>
        public struct Sale
        {
            public const string SaleDate = "SaleDate";
        }

        /// <summary>
        /// SurveyFranchise mixes spellings, DeactivatedDate for the date but DesactivatedNote for
        /// the note. Both are kept exactly as written in their values.
        /// </summary>
        public struct SurveyFranchise
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Code = "Code";
            public const string DeactivatedDate = "DeactivatedDate";
            public const string CreatedDate = "CreatedDate";
            public const string ActivatedDate = "ActivatedDate";
            public const string DesactivatedNote = "DesactivatedNote";
            public const string ValidSinceDate = "ValidSinceDate";
            public const string ValidToDate = "ValidToDate";
            public const string Id = "Id";
            public const string Tags = "Tags";
        }

        public struct Target
        {
            public const string Id = "Id";
            public const string Code = "Code";
            public const string Description = "Description";
        }

        /// <summary>
        /// VisualComponent repeats SurveyFranchise's key set without Tags and adds PromotionId.
        /// </summary>
        public struct VisualComponent
        {
            public const string Name = "Name";
            public const string Description = "Description";
            public const string Code = "Code";
            public const string DeactivatedDate = "DeactivatedDate";
            public const string CreatedDate = "CreatedDate";
            public const string ActivatedDate = "ActivatedDate";
            public const string DesactivatedNote = "DesactivatedNote";
            public const string ValidSinceDate = "ValidSinceDate";
            public const string ValidToDate = "ValidToDate";
            public const string Id = "Id";
            public const string PromotionId = "PromotionId";
        }
    }
}
