/*
 * Attribute update entry: a Guid Id, an attribute type code, string Data, and EntityTypeCode and
 * EntityId strings.
 */
using System;
using System.Runtime.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext
{
    [DataContract]
    public class SaleProviderUpdateDataDto
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string AttributeTypeCode { get; set; }

        [DataMember]
        public string Data { get; set; }

        [DataMember]
        public string EntityTypeCode { get; set; }

        [DataMember]
        public string EntityId { get; set; }
    }
}
