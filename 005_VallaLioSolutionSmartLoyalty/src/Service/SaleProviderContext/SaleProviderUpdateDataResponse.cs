/*
 * Adds no fields, so it carries only the business rules and communication data of the base
 * response.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderUpdateDataResponse : SaleProviderResponse
    {
    }
}
