/*
 * Three per-level pending counts, each a collection of branch-office-id and count pairs that
 * Report004 looks up by id.
 */
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Measure
{
    [Serializable()]
    internal class Report004Measure
    {
        public ICollection<OneDimension<Guid, int>> CountLevel1Pendings { get; set; }

        public ICollection<OneDimension<Guid, int>> CountLevel2Pendings { get; set; }

        public ICollection<OneDimension<Guid, int>> CountLevel3Pendings { get; set; }
    }
}
