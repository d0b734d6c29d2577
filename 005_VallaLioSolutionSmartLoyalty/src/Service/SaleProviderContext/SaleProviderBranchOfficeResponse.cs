/*
 * Returns one branch office DTO and an Estado string, alongside the business rules of the base
 * response.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderBranchOfficeResponse : SaleProviderResponse
    {
        [DataMember]
        public SaleProviderBranchOfficeDto BranchOffice { get; set; }

        [DataMember]
        public string Estado { get; set; }
    }
}
