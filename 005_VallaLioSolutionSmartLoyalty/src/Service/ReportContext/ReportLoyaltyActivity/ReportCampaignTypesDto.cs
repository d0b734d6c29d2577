/*
 * Quantity for each pair of campaign type and subtype, each identified by an int id and a name.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.ReportLoyaltyActivity
{
    [Serializable]
    [DataContract]
    public class ReportCampaignTypesDto
    {
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public int SubTypeId { set; get; }
        public string SubTypeName { set; get; }
        public int Quantity { get; set; }
    }
}
