/*
 * Flat record of one contact: first name, CustomerDni, phone and PhoneType, all plain strings with
 * no validation.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.GroupContext
{
    using System.Xml.Serialization;
    using VallaLio.Seed.NLayer.Application;

    public class CustomerContactsDto
    {
        public string FirstName { get; set; }
        public string CustomerDni { get; set; }
        public string Phone { get; set; }
        public string PhoneType { get; set; }
    }
}
