namespace VallaLio.Solution.SmartLoyalty.Service.ProductContext
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Serialized as dto with aId and boId; element names must stay in step with the XML consumer.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "dto")]
    public class ArticleBranchOfficeDto
    {
        /// <summary>
        /// Identificador del producto
        /// </summary>
        [XmlElement("aId")]
        public int Id { get; set; }

        /// <summary>
        /// Identificador de la sucursal
        /// </summary>
        [XmlElement("boId")]
        public Guid BranchOfficeId { get; set; }
    }

    /// <summary>
    /// Todos los campos están serializados en la representación XML de este DTO, son los siguientes
    /// dto: lista de <see cref="ArticleBranchOfficeDto"/>
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "dtoList")]
    public class ArticleBranchOfficeDtoList
    {
        /// <summary>
        /// Repeated dto elements directly under dtoList, with no wrapper element.
        /// </summary>
        [XmlElement("dto")]
        public List<ArticleBranchOfficeDto> EntityBranchOfficeDtos { get; set; }

    }
}
