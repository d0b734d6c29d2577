/*
 * Asks to discard several account recovery requests by id, all with one shared deactivate note.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class DiscardAccountRecoveryRequestDto
    {
        public IList<int> Ids { get; set; }
        public String DeactivateNote { get; set; }
    }
}
