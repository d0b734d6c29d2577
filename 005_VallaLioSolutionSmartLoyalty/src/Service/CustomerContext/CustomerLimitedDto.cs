/*
 * Internal Guid-keyed customer summary holding only name, UidSerie, UidCode and card number.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using System;

    internal class CustomerLimitedDto : EntityDto<Guid>
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string UidSerie { get; set; }

        public string UidCode { get; set; }

        public string CardNumber { get; set; }
    }
}
