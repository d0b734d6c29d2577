/*
 * Per-campaign result with kilograms and their percentage, total customers and those with sales,
 * and effectiveness per customer and per kilogram, with weights and ratios stored as doubles.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportCampaign
{
    [Serializable]
    [DataContract]
    public class ReportCampaignDto
    {
        public int CampaignId { get; set; }
        public string CampaignName { get; set; }
        public double Kg { get; set; }
        public double PercentKg { get; set; }
        public int Customers { get; set; }
        public int CustomersWithSales { get; set; }
        public double EfectivityForCustomer { get; set; }
        public double EfectivityForKg { get; set; }
    }
}
