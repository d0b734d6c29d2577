namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    using VallaLio.Business.Membership.Service.BaseDto;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Representa el valor de atributo asociado a la acción
    /// </summary>
    public class MktActionAttributeValueDto : AttributeValueDto
    {
        /// <summary>
        /// Identificar de la acción evolutiva
        /// </summary>
        public int MktActionId { get; set; }


    }
}
