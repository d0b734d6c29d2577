/*
 * Holds a customer's name, e-mail, activation date and LocationId, together with a LocationDto,
 * keyed by Guid.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;

    public class CustomerOutOfRangeDto : EntityDto<Guid>  
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public int LocationId { get; set; }

        public DateTimeOffset ActivatedDate { get; set; }

        /// <summary>
        /// Location and LocationId are separate properties; nothing in this class keeps them in
        /// step.
        /// </summary>
        public LocationDto Location { get; set; }
    }
}
