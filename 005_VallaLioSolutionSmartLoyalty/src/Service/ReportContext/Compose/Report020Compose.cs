/*
 * Data-contract row of total customers per branch office, carrying the franchise group and branch
 * office Guid, code and name; every property is a DataMember, so all seven are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [DataContract]
    class Report020Compose
    {
        [DataMember]
        public Guid FranchiseGroupId { get; set; }

        [DataMember]
        public string FranchiseGroupCode { get; set; }

        [DataMember]
        public string FranchiseGroupName { get; set; }

        [DataMember]
        public Guid BranchOfficeId { get; set; }

        [DataMember]
        public string BranchOfficeCode { get; set; }

        [DataMember]
        public string BranchOfficeName { get; set; }

        [DataMember]
        public int TotalCustomer { get; set; }
    }
}
