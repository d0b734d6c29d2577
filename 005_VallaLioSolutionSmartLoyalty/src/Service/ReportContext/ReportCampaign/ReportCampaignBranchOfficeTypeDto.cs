/*
 * Row that counts subscriptions per branch office and campaign type, with the campaign type held
 * as free text.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportCampaign
{
    [Serializable]
    [DataContract]
    public class ReportCampaignBranchOfficeTypeDto
    {
        public string BranchOfficeName { get; set; }
        public string CampaignType { get; set; }
        public int SuscriptionQuantity { get; set; }

    }
}
