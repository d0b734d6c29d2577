/*
 * Response with a Pending flag, card number, UidSerie, UidCode and an optional Customer, plus the
 * BusinessRules list inherited from CallCenterProviderResponse.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CallCenterProviderContext
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CallCenterProviderCustomerResponse : CallCenterProviderResponse
    {
        [DataMember]
        public bool Pending { get; set; }

        /// <summary>
        /// CardNumber, UidSerie and UidCode also exist on Customer; the two copies are set
        /// independently.
        /// </summary>
        [DataMember]
        public string CardNumber { get; set; }

        [DataMember]
        public string UidSerie { get; set; }

        [DataMember]
        public string UidCode { get; set; }

        [DataMember]
        public CallCenterProviderCustomerDto Customer { get; set; }
    }
}
