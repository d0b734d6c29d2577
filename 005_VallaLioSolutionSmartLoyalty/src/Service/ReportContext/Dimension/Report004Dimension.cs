/*
 * Lists the branch offices; the report builds one row for each.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Dimension
{
    [Serializable()]
    internal class Report004Dimension
    {
        public ICollection<BranchOffice> BranchOffice { get; set; }
    }
}
