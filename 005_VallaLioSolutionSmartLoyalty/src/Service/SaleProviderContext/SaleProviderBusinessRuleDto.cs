/*
 * A Code and Message pair that SaleProviderResponse collects in its BusinessRules list.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderBusinessRuleDto
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
