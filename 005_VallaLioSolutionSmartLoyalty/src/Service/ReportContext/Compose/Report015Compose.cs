/*
 * Data-contract row of non-promotion and promotion gram totals per region; every property is a
 * DataMember, so DataContractSerializer writes all five.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.ReportContext.Compose
{
    [DataContract]
    class Report015Compose
    {
        [DataMember]
        public long NoPromotionGrams { get; set; }

        [DataMember]
        public long PromotionGrams { get; set; }

        [DataMember]
        public int RegionId { get; set; }

        [DataMember]
        public string RegionCode { get; set; }

        [DataMember]
        public string RegionName { get; set; }

    }
}
