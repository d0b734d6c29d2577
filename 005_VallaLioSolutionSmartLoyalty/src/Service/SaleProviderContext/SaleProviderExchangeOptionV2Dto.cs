/*
 * Adds a single string data member, BranchOffices, to SaleProviderExchangeOptionDto.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderExchangeOptionV2Dto : SaleProviderExchangeOptionDto
    {
        [DataMember]
        public string BranchOffices { get; set; }
    }
}
