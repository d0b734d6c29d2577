namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Todos los campos están serializados en la representación XML de este DTO, son los siguientes
    /// pId: promotionId
    /// boId: branchOfficeId
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "dto")]
    public class PromotionBranchOfficeDto
    {

        /// <summary>
        /// Identificador de la promoción
        /// </summary>
        [XmlElement("pId")]
        public int Id { get; set; }

        /// <summary>
        /// Identificadoe de la sucursal
        /// </summary>
        [XmlElement("boId")]
        public Guid BranchOfficeId { get; set; }
    }

    /// <summary>
    /// Todos los campos están serializados en la representación XML de este DTO, son los siguientes
    /// dto: lista de <see cref="PromotionBranchOfficeDto"/>
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "dtoList")]
    public class PromotionBranchOfficeDtoList
    {
        /// <summary>
        /// XmlElement without a wrapper, so each item is written as a repeated dto element directly
        /// under dtoList.
        /// </summary>
        [XmlElement("dto")]
        public List<PromotionBranchOfficeDto> EntityBranchOfficeDtos { get; set; }

    }

    /// <summary>
    /// Todos los campos están serializados en la representación XML de este DTO, son los siguientes
    /// bo: branchOfficeIds
    /// pId: promotionIds
    /// cId: branchOfficeCountryId
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "params")]
    public class PromotionBranchOfficeFilterParameters
    {
        /// <summary>
        /// Branch office ids as strings, although PromotionBranchOfficeDto holds them as Guid.
        /// Serialized as repeated bo elements.
        /// </summary>
        [XmlElement("bo")]
        public List<string> BranchOfficeIds { get; set; }

        /// <summary>
        /// Repeated pId elements; the name matches PromotionBranchOfficeDto.Id in XML.
        /// </summary>
        [XmlElement("pId")]
        public List<int> PromotionIds { get; set; }

        /// <summary>
        /// Null omits the cId element and does not filter by country.
        /// </summary>
        [XmlElement("cId")]
        public int? BranchOfficeCountryId { get; set; }
    }
}
