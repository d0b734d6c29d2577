/*
 * Pairs a card number with the date of its first pending sale and the creation date of the branch
 * office.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerFirstPendingSaleDto
    {        
        public string CardNumber { get; set; }

        public DateTimeOffset FirstPendingSale { get; set; }

        public DateTimeOffset BranchOfficeCreatedDate { get; set; }
    }
}
