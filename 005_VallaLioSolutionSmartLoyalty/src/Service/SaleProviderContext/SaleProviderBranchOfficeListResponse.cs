/*
 * List wrapper for branch office DTOs. Unlike the base BusinessRules list, BranchOffices has no
 * initializer and starts null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderBranchOfficeListResponse : SaleProviderResponse
    {
        [DataMember]
        public ICollection<SaleProviderBranchOfficeDto> BranchOffices { get; set; }
    }
}
