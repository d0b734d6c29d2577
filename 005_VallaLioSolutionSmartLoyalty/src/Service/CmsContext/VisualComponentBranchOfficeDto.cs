/*
 * Maps a link between a component and a branch office to short XML names. The list serializes as a
 * "dtoList" root with repeated "dto" children and no wrapper element, for example
 * <dtoList><dto><eoId>5</eoId><boId>…</boId></dto></dtoList>.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    [XmlRoot(ElementName = "dto")]
    public class VisualComponentBranchOfficeDto
    {
        [XmlElement("eoId")]
        public int Id { get; set; }

        [XmlElement("boId")]
        public Guid BranchOfficeId { get; set; }
    }

    [Serializable]
    [XmlRoot(ElementName = "dtoList")]
    public class VisualComponentBranchOfficeDtoList
    {
        [XmlElement("dto")]
        public List<VisualComponentBranchOfficeDto> EntityBranchOfficeDtos { get; set; }
    }


}
