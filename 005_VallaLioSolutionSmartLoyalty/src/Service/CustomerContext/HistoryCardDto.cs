/*
 * Records one card history entry with its number, branch office and activation date, plus a
 * deactivation date that stays null until set.
 */
using VallaLio.Seed.NLayer.Application;
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class HistoryCardDto : EntityDto<int>
    {
        public string Number { get; set; }

        public DateTimeOffset ActivatedDate { get; set; }

        public DateTimeOffset? DeactivatedDate { get; set; }

        public string BranchOffice { get; set; }

    }
}
