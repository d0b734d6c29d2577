/*
 * Loyalty activity summary for one universe child, with customer, pending card and active counts
 * both accumulated to date and for the period, branch office and franchise group coverage, and a
 * dated active-customer series.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportLoyaltyActivity
{
    [Serializable]
    [DataContract]
    public class ReportLoyaltyActivityDto
    {
        public int? CustomerAcumToDate { get; set; }

        public int? CustomerAcumPeriod { get; set; }

        public int? PendingCardWithoutSalesAcumToDate { get; set; }

        public int? PendingCardWithoutSalesAcumPeriod { get; set; }

        public int? PendingCardWithSalesAcumToDate { get; set; }

        public int? PendingCardWithSalesAcumPeriod { get; set; }
      
        /// <summary>
        /// The with-movements counts are nullable but the all counts are plain ints, so a total can
        /// be present while its movement count is unset.
        /// </summary>
        public int? CountBranchofficeWithMovements { get; set; }
        public int CountBranchofficeAll { get; set; }
       
        public int? CountFranchiseGroupWithMovements { get; set; }
        public int CountFranchiseGroupAll { get; set; }  
      
        public int? ActiveCustomersAcumToDate { get; set; }
        public int? ActiveCustomersAcumPeriod { get; set; }

        public int? ActivePendingsCardAcumToDate { get; set; }
        public int? ActivePendingsCardAcumPeriod { get; set; }

        public ICollection<ReportLoyaltyActivityActiveCustomersDto> ActiveCustomers { get; set; }
      
        /// <summary>
        /// The universe child id is a string, not a numeric or Guid key.
        /// </summary>
        public string UniverseChildId { get; set; }
        public string UniverseChildName { get; set; }
    }
}
