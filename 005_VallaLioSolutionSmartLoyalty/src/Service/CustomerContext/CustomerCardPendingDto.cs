/*
 * Describes a pending card, identified by UidCode and UidSerie, with the holder's name and e-mail,
 * the card number, a branch office id and a web code.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using System;

    public class CustomerCardPendingDto : EntityDto<int>
    {
        public string UidCode { get; set; }

        public string UidSerie { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string CardNumber { get; set; }

        public Guid BranchOfficeId { get; set; }

        public string WebCode { get; set; }
    }
}
