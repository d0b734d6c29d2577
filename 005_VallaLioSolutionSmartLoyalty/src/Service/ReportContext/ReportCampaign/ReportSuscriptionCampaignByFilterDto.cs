/*
 * Subscription count per campaign, franchise, branch office and type, with the franchise and
 * branch office identified by Guid.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportCampaign
{
    public class ReportSuscriptionCampaignByFilterDto
    {
        public int CampaignId { get; set; }
        public Guid IdFranchise { get; set; }
        public Guid IdBranchOffice { get; set; }
        public string BranchOfficeName { get; set; }
        public string TypeName { get; set; }
        public int QuantitySucription { get; set; }
    }
}
