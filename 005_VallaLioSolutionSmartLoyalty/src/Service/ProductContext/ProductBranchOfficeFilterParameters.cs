namespace VallaLio.Solution.SmartLoyalty.Service.ProductContext
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Todos los campos están serializados en la representación XML de este DTO, son los siguientes
    /// bo: branchOfficeIds
    /// pId: articleIds
    /// cId: branchOfficeCountryId
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "params")]
    public class ProductBranchOfficeFilterParameters
    {
        /// <summary>
        /// Ids as strings, serialized as repeated bo elements.
        /// </summary>
        [XmlElement("bo")]
        public List<string> BranchOfficeIds { get; set; }

        /// <summary>
        /// Element name pId is kept though these are product ids.
        /// </summary>
        [XmlElement("pId")]
        public List<int> ProductIds { get; set; }

        /// <summary>
        /// Null omits cId.
        /// </summary>
        [XmlElement("cId")]
        public int? BranchOfficeCountryId { get; set; }
    }
}
