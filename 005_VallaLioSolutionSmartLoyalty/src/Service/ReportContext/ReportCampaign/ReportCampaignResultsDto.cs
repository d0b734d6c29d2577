/*
 * Bundles the five lists that together make up one campaign report; two of the element types come
 * from the ReportLoyaltyActivity namespace and are named with that prefix.
 */
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportCampaign
{
    public class ReportCampaignResultsDto
    {

        /// <summary>
        /// Each list is null until it is set.
        /// </summary>
        public List<ReportLoyaltyActivity.ReportCampaignSuscriptionDto> ReportCampaignSubscriptionDtoList{get;set;}
        public List<ReportCampaignDto> ReportCampaignDtoList { get; set; }
        public List<ReportLoyaltyActivity.ReportCampaignTypesDto> ReportCampaignTypesDtoList { get; set; }
        public List<ReportCampaignBranchOfficeTypeDto> ReportCampaignBranchOfficeTypeDtoList { get; set; }
        public List<ReportSuscriptionCampaignByFilterDto> ReportSuscriptionCampaignByFilterDtoList { get; set; }

    }
}
