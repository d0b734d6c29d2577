/*
 * Holds what a mailing needs for one customer: id, name, e-mail, an unsubscription URL, birth
 * date, and location, state and region ids with the state, region and city names.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerForMailingDto
    {
        public Guid Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string UrlUnsubscription { get; set; }
        public DateTime BirthDate { get; set; }
        public int LocationId { get; set; }
        public int StateId { get; set; }
        public int RegionId { get; set; }
        public string StateName { get; set; }
        public string RegionName { get; set; }
        public string CityName { get; set; }
    }
}
