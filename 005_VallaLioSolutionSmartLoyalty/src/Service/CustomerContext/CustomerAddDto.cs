/*
 * Extends CustomerDto with what adding a customer carries: card number, enrolling user name,
 * branch office code, Crypto-prefixed password and social keys, and two flags.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerAddDto : CustomerDto
    {
        public string CardNumber { get; set; }
        public string UserNameEnrolled { get; set; }
        public string BranchOfficeCode { get; set; }
        public string CryptoPassword { get; set; }
        public string CryptoFacebookKey { get; set; }
        public string CryptoAppleKey { get; set; }

        public bool PendingCustomerWillBeCompleted { get; set; }
        public bool ValidatedEmail { get; set; }
    }
}
