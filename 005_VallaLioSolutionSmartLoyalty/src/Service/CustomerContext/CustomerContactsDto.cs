/*
 * Pairs a customer's first name and Dni with one phone number split into country code, area code
 * and number, plus an IsMobile flag.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerContactsDto
    {
        public string CustomerFirstName { get; set; }

        public string CustomerDni { get; set; }

        public string CountryCode { get; set; }

        public string AreaCode { get; set; }

        public string PhoneNumber { get; set; }

        public bool IsMobile { get; set; }
    }
}
