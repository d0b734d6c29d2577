namespace VallaLio.Solution.SmartLoyalty.Service.CampaignContext
{
    using System;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Guardá los valor de los atributos declarados para una campaña en los dispositivos moviles
    /// </summary>
    [Serializable]
    public class CampaignAttributeValueDto : AttributeValueDto
    {
        /// <summary>
        /// Identificador de la campaña 
        /// </summary>
       public int CampaignId { get; set; }
    }
}
