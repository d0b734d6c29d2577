/*
 * Data contract for one attribute of a sale: the SaleId it belongs to, an AttributeCode and its
 * string Value.
 */
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderSaleAttributeDto
    {
        [DataMember]
        public int SaleId { get; set; }

        [DataMember]
        public string AttributeCode { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
