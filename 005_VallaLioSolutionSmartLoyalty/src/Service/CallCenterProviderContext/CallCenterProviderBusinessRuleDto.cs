/*
 * Data-contract pair of a Code and a Message, carried in the BusinessRules list of
 * CallCenterProviderResponse.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CallCenterProviderContext
{
    using System.Runtime.Serialization;

    [DataContract]
    public class CallCenterProviderBusinessRuleDto
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
