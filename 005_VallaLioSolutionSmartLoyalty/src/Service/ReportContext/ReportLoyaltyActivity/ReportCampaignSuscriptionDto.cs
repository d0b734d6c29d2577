/*
 * Campaign subscription window whose since and to dates are held as strings, next to two integer
 * day counts for quantity days and subscription days.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportLoyaltyActivity
{
    [Serializable]
    [DataContract]
    public class ReportCampaignSuscriptionDto
    {
        public int CampaignId { get; set; }
        public string CampaignName { get; set; }
        public string SuscriptionSinceDate { get; set; }
        public string SuscriptionToDate { get; set; }
        public int QuantityDays { get; set; }
        public int SuscriptionDays { get; set; }  
    }
}
