/*
 * Wraps a sequence of mailing customers with a Count that is set separately from the sequence.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerMailingListDto
    {
        public IEnumerable<CustomerForMailingDto> CustomerMailingList { get; set; }
        public int Count { get; set; }
    }
}
