/*
 * Customer record that ties a person, a user account and a loyalty card together with a point
 * balance, registration form data and country. It is keyed by Guid through its base class.
 */
using VallaLio.Business.Membership.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using VallaLio.Seed.NLayer.Application;
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    [Serializable]
    public class CustomerDto : EntityDto<Guid>
    {
        public CustomerDto() 
        {
            // Person starts non-null so callers can fill in its fields at once. Card is not
            // created here and stays null until it is assigned.
            Person = new PersonDto();
        }

        public PersonDto Person { get; set; }
        public Guid UserId { get; set; }
        public Guid RegisterById { get; set; }
        public CardDto Card { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        public DateTimeOffset? DeactivateDate { get; set; }
        public DateTime FormDate { get; set; }
        public bool VisedAndFiled { get; set; }
        public bool NonMandatoryData { get; set; }
        public string FormType { get; set; }
        public int Points { get; set; }
        public string PromotionalCode { get; set; }

        public string RecoveryCode { get; set; }

        public string Password { get; set; }

        public int CountryId { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
    }
}
