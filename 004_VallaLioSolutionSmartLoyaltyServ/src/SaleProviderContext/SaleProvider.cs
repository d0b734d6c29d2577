/*
 * Exposes the sale, customer, card, promotion and exchange operations of one branch office as
 * typed methods over a service proxy. Each method creates a fresh runner from
 * RunQuery.SaleProvider and hands it this provider plus an object array of arguments. Most arrays
 * end with or contain the stored branch office GUID. The promotion and exchange queries also send
 * the host's local time zone as a serialized string. The arrays differ in length and in where the
 * branch id sits, so any edit must keep each array's order and types unchanged. Entity objects are
 * converted to DTOs through AdaptHelper before sending.
 */
using VallaLio.Solution.SmartLoyalty.Service;
using VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Response;
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext {
    /// <summary>
    /// Credentials go to the base class; the proxy is created there through NewProxy and released
    /// in BeforeDispose.
    /// </summary>
    internal class SaleProvider : BaseServiceProvider {
        /// <summary>
        /// Set once in the constructor; it is Guid.Empty when the factory could not parse the
        /// caller's id.
        /// </summary>
        private readonly Guid branchOfficeId;

        public SaleProvider(string userName, string password, Guid branchOfficeId) : base(userName, password) {
            // The proxy is created before the branch id is stored; both are needed by every call
            // below.
            NewProxy<SaleProviderSvcProxy, ISaleProviderApplicationService>();
            this.branchOfficeId = branchOfficeId;
        }

        /// <summary>
        /// The card number is passed as given, untrimmed, with the branch id second.
        /// </summary>
        public CustomerResponse GetCustomerByCard(string number) {
            return new RunQuery.SaleProvider.RunGetCustomerByCard().Run(this, new object[] { number, this.branchOfficeId });
        }

        public CountryListResponse GetCountries() {
            return new RunQuery.SaleProvider.RunGetCountry().Run(this);
        }

        public UidTypeListResponse GetUidtypes() {
            return new RunQuery.SaleProvider.RunGetUidTypes().Run(this);
        }

        public CustomerResponse GetCustomerByUid(string uidCode, string uidSerie) {
            return new RunQuery.SaleProvider.RunGetCustomerByUid().Run(this, new object[] { uidCode, uidSerie, this.branchOfficeId });
        }

        public CustomerListResponse GetCustomerByUidSerie(string uidSerie) {
            return new RunQuery.SaleProvider.RunGetPersonListByUid().Run(this, new object[] { uidSerie, this.branchOfficeId });
        }

        /// <summary>
        /// The minimum customer age travels last, after the branch id, unlike ActivateCustomer
        /// where it also follows the branch id but after three strings.
        /// </summary>
        public UpdateDataResponse UpdateData(Entity.Notification[] notification, Entity.UpdateData[] updateData, int minAgeCustomer) {
            return new RunQuery.SaleProvider.RunUpdateData().Run(this, new object[] { notification, updateData, this.branchOfficeId, minAgeCustomer });
        }

        public SaleResponse AddSale(Entity.Sale sale) {
            // AddSale, AddSaleV2, AddSaleV3 and AddSaleV4 all send a two-element array of the
            // converted sale DTO and branch id. V3 and V4 take the same Entity.SaleV2 input as V2
            // and differ only in the runner and response type.
            return new RunQuery.SaleProvider.RunAddSale().Run(this, new object[] { RunQuery.AdaptHelper.ToSaleDto(sale), this.branchOfficeId });
        }

        public SaleV2Response AddSaleV2(Entity.SaleV2 sale) {
            return new RunQuery.SaleProvider.RunAddSaleV2().Run(this, new object[] { RunQuery.AdaptHelper.ToSaleDto(sale), this.branchOfficeId });
        }

        public SaleV3Response AddSaleV3(Entity.SaleV2 sale) {
            return new RunQuery.SaleProvider.RunAddSaleV3().Run(this, new object[] { RunQuery.AdaptHelper.ToSaleDto(sale), this.branchOfficeId });
        }

        public SaleV4Response AddSaleV4(Entity.SaleV2 sale) {
            return new RunQuery.SaleProvider.RunAddSaleV4().Run(this, new object[] { RunQuery.AdaptHelper.ToSaleDto(sale), this.branchOfficeId });
        }

        public VersionBranchOfficeResponse UpdateVersionBranchOffice(string branchOfficeId, string numberBox, string versionSF, string versionInterop) {
            // Uses the caller's branch office string instead of the stored field. Guid.Parse
            // throws on a null or malformed value before any request is made. A null numberBox
            // passes through as null because of the conditional trim.
            return new RunQuery.SaleProvider.RunUpdateVersionBranchOffice().Run(this, new object[] { Guid.Parse(branchOfficeId), numberBox?.Trim(), versionSF, versionInterop });
        }

        public ActivateCardResponse NewCard(string cardNumber, string uidCode, string uidSerie) {
            return new RunQuery.SaleProvider.RunNewCard().Run(this, new object[] { cardNumber, uidCode, uidSerie, this.branchOfficeId });
        }

        public ActivateCardResponse ActivateCustomer(string cardNumber, string uidCode, string uidSerie, int minAgeCustomer) {
            return new RunQuery.SaleProvider.RunActivateCustomer().Run(this, new object[] { cardNumber, uidCode, uidSerie, this.branchOfficeId, minAgeCustomer });
        }

        public TokenIdentityResponse NewTokenIdentity(string cardNumber, string uidCode, string uidSerie) {
            return new RunQuery.SaleProvider.RunNewTokenIdentity().Run(this, new object[] { cardNumber, uidCode, uidSerie, this.branchOfficeId });
        }

        public TokenIdentityResponse NewTokenIdentityWithoutCard(string uidCode, string uidSerie) {
            return new RunQuery.SaleProvider.RunNewTokenIdentityWithoutCard().Run(this, new object[] { uidCode, uidSerie, this.branchOfficeId });
        }

        public RecoveryCodeOfAccountResponse NewRecoveryCodeOfAccount(string cardNumber, string uidCode, string uidSerie, string userCode, string userName) {
            // Every string is trimmed here without a null check, so any null argument raises
            // NullReferenceException before the runner is built. For example, " 1234 " is sent as
            // "1234".
            return new RunQuery.SaleProvider.RunNewRecoveryCodeOfAccount().Run(this, new object[] { cardNumber.Trim(), uidCode.Trim(), uidSerie.Trim(), this.branchOfficeId, userCode.Trim(), userName.Trim() });
        }

        public ActivateCardResponse NewSubscription(string cardNumber, string uidCode, string uidSerie) {
            return new RunQuery.SaleProvider.RunNewSubscription().Run(this, new object[] { cardNumber, uidCode, uidSerie, this.branchOfficeId });
        }

        public ActivateCardResponse NewSubscriptionWithContactRoute(string cardNumber, string uidCode, string uidSerie, string telephone, string email, string countryCode) {
            return new RunQuery.SaleProvider.RunNewSubscriptionWithContactRoute().Run(this, new object[] { cardNumber, uidCode, uidSerie, telephone, email, countryCode, this.branchOfficeId });
        }

        public ExchangeResponse AddExchange(Entity.Exchange exchange) {
            return new RunQuery.SaleProvider.RunAddExchange().Run(this, new object[] { RunQuery.AdaptHelper.ToExchangeDto(exchange), this.branchOfficeId });
        }

        public ArticleListResponse QueryAvailableArticle() {
            // Takes no caller input; the array holds only the branch id.
            return new RunQuery.SaleProvider.RunQueryAvailableArticle().Run(this, new object[] { this.branchOfficeId });
        }

        public ValidateBranchOfficeResponse ValidateBranchOfficeCode(string branchOffice, string branchOfficeCode, string franchiseGroup, string franchiseGroupCode) {
            // Validates the caller-supplied office and franchise group pairs, not the stored
            // branch id; both ids must parse as GUIDs or Guid.Parse throws.
            return new RunQuery.SaleProvider.RunValidateBranchOffice().Run(this, new object[] { Guid.Parse(branchOffice), branchOfficeCode, Guid.Parse(franchiseGroup), franchiseGroupCode });
        }

        public ExchangeOptionListResponse QueryAvailableExchangeOption() {
            // ToSerializedString encodes the local time zone's id, offset and adjustment rules as
            // one string, so the receiver can rebuild the zone the calling machine runs in.
            return new RunQuery.SaleProvider.RunQueryAvailableExchangeOption().Run(this, new object[] { TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public ExchangeOptionListResponse QueryActiveExchangeOption() {
            return new RunQuery.SaleProvider.RunQueryActiveExchangeOption().Run(this, new object[] { TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public PromotionListResponse QueryActivePromotion(string numberBox) {
            // The only promotion query that takes a box number, placed third after the time zone
            // and branch id. It is trimmed only when not null.
            return new RunQuery.SaleProvider.RunQueryActivePromotion().Run(this, new object[] { TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId, numberBox?.Trim() });
        }

        public PromotionListResponse QueryActivePromotionAddType() {
            return new RunQuery.SaleProvider.RunQueryActivePromotionAddType().Run(this, new object[] { TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public PromotionDetailedListResponse QueryAvailablePromotion() {
            return new RunQuery.SaleProvider.RunQueryAvailablePromotion().Run(this, new object[] { TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public PromotionAddTypeDetailedListResponse QueryAvailablePromotionAddType() {
            return new RunQuery.SaleProvider.RunQueryAvailablePromotionAddType().Run(this, new object[] { TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public PromotionV2DetailedListResponse QueryAvailablePromotionV2() {
            return new RunQuery.SaleProvider.RunQueryAvailablePromotionV2().Run(this, new object[] { TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public PromotionListResponse QueryActiveCustomerPromotionById(string customerId) {
            // The customer id stays a string here and goes first, ahead of the time zone.
            return new RunQuery.SaleProvider.RunQueryActiveCustomerPromotionById().Run(this, new object[] { customerId, TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public PromotionListResponse QueryActiveCustomerPromotionByUid(string uidCode, string uidSerie) {
            return new RunQuery.SaleProvider.RunQueryActiveCustomerPromotionByUid().Run(this, new object[] { uidCode, uidSerie, TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public CustomerAndPromotionListResponse GetCustomerAndPromotionList(string uidCode, string uidSerie, string cardNumber) {
            return new RunQuery.SaleProvider.RunGetCustomerAndPromotionList().Run(this, new object[] { uidCode, uidSerie, cardNumber, TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId });
        }

        public CustomersAndPromotionListResponse GetCustomerAndPromotionListV2(string uidSerie, string cardNumber, string countryCode) {
            // Unlike the first version, this one takes no uidCode and adds a country code before
            // the time zone.
            return new RunQuery.SaleProvider.RunGetCustomerAndPromotionListV2().Run(this, new object[] { uidSerie, cardNumber, countryCode, TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId }); 
        }

        public CustPromoWithScanCodeListResponse GetCustomerAndPromoListByScannedCode(string uidCode, string uidSerie, string cardNumber, string customerPromoIdEncrypted) {
            // The encrypted customer promotion id is forwarded unchanged as the last element,
            // after the branch id.
            return new RunQuery.SaleProvider.RunCustPromoWithScanCodeListResponse().Run(this, new object[] { uidCode, uidSerie, cardNumber, TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId, customerPromoIdEncrypted });
        }

        public CustPromoAddTypeWithScanCodeListResponse GetCustomerAndPromoListAddTypeByScannedCode(string uidCode, string uidSerie, string cardNumber, string customerPromoIdEncrypted) {
            return new RunQuery.SaleProvider.RunCustPromoAddTypeWithScanCodeListResponse().Run(this, new object[] { uidCode, uidSerie, cardNumber, TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId, customerPromoIdEncrypted });
        }

        public PromotionScanResponse GetScannedPromotion(string uidCode, string uidSerie, string customerPromoIdEncrypted) {
            // Same order as the two scanned-code queries above, minus the card number.
            return new RunQuery.SaleProvider.RunPromotionScanResponse().Run(this, new object[] { uidCode, uidSerie, TimeZoneInfo.Local.ToSerializedString(), this.branchOfficeId, customerPromoIdEncrypted });
        }

        public ArticleResponse GetArticle(int articleId) {
            // Reads the same branch id field as the other methods, only without the this prefix.
            return new RunQuery.SaleProvider.RunGetArticle().Run(this, new object[] { articleId, branchOfficeId });
        }

        public SaleResponse InvalidateSale(int saleId, string uidCode, string uidSerie) {
            // InvalidateSale, InvalidateSaleV2 and InvalidateExchange share one layout: the
            // numeric id, uidCode, uidSerie, then branch id.
            return new RunQuery.SaleProvider.RunInvalidateSale().Run(this, new object[] { saleId, uidCode, uidSerie, this.branchOfficeId });
        }

        public InvalidateSaleV2Response InvalidateSaleV2(int saleId, string uidCode, string uidSerie) {
            return new RunQuery.SaleProvider.RunInvalidateSaleV2().Run(this, new object[] { saleId, uidCode, uidSerie, this.branchOfficeId });
        }

        public ExchangeResponse InvalidateExchange(int exchangeId, string uidCode, string uidSerie) {
            return new RunQuery.SaleProvider.RunInvalidateExchange().Run(this, new object[] { exchangeId, uidCode, uidSerie, this.branchOfficeId });
        }

        protected override void BeforeDispose() {
            // GetProxy can return null, so the check guards Abort. Abort closes the channel at
            // once rather than waiting for a graceful close.
            SaleProviderSvcProxy proxy = GetProxy<SaleProviderSvcProxy, ISaleProviderApplicationService>();
            if (proxy != null) {
                proxy.Abort();
            }
        }
    }
}
