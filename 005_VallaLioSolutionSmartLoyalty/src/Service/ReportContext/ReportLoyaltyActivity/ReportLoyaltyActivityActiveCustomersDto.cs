/*
 * One point of an active-customer series, a DateTime date and the count of active customers on it.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportLoyaltyActivity
{
    [Serializable]
    [DataContract]
    public class ReportLoyaltyActivityActiveCustomersDto
    {
        public DateTime Date { get; set; }
        public int ActiveCustomers { get; set; }
    }
}
