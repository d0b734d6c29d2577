/*
 * Carries one account recovery request: contact data (area code, phone, e-mail, notes), the
 * management, acceptance, finish and e-mail timestamps, and the matched customer's own data. The
 * state classes in this namespace read CreatedDate, Managed, RecoveryCodeId, Deactivated,
 * ManagedSince, DeactivatedNote, AcceptedDate, FinishedDate, SendEmail and SendEmailError by name
 * through reflection, so renaming any of them breaks those lookups.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerAccountRecoveryDto : EntityDto<int>
    {
        public String UidCode { get; set; }
        public String UidSerie { get; set; }
        public DateTimeOffset? CreatedDate { get; set; }
        public String AreaCode { get; set; }
        public String Phone { get; set; }
        public String Email { get; set; }
        public String Notes { get; set; }
        public DateTimeOffset? Managed { get; set; }
        public DateTimeOffset? ManagedSince { get; set; }
        public int? RecoveryCodeId { get; set; }
        public DateTimeOffset? Deactivated { get; set; }
        public String DeactivatedNote { get; set; }
        /// <summary>
        /// Non-nullable, unlike CustomerBirthDate, so it holds the default DateTime when never set.
        /// </summary>
        public DateTime CustomerRealBirthDate { get; set; }
        public DateTime? CustomerBirthDate { get; set; }
        public bool IsCustomerRequestMatching { get; set; }
        public String SourceChannel { get; set; }
        /// <summary>
        /// Typed as the abstract state, so it holds an instance of a subclass such as StatusSent,
        /// or null.
        /// </summary>
        public CustomerAccountRecoveryState State { get; set; }
        public DateTime? AcceptedDate { get; set; }
        public DateTime? FinishedDate { get; set; }
        public DateTime? SendEmail { get; set; }
        public string SendEmailError { get; set; }
        public String ManagedUser { get; set; }
        public Guid CustomerId { get; set; }
        public String CustomerFirstName { get; set; }
        public String CustomerLastName { get; set; }
        public String CustomerEmail { get; set; }
        public Guid GroupIds { get; set; }
        public String CustomerCountry { get; set; }
        public String CustomerCountryCode { get; set; }
    }
}
