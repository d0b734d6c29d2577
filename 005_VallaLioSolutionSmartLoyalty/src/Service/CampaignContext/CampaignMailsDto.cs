namespace VallaLio.Solution.SmartLoyalty.Service.CampaignContext
{
    using System;
    using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
    using VallaLio.Solution.SmartLoyalty.Service.CampaignContext;
    using VallaLio.Solution.SmartLoyalty.Service.GroupContext;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Correos enviados desde campaña
    /// </summary>
    public class CampaignMailsDto : EntityDto<int>
    {
        /// <summary>
        /// Identificador del correo enviado en la campaña 
        /// </summary>
        public int MailCampaignId { get; set; }

        /// <summary>
        /// Fecha del envío del correo
        /// </summary>
        public DateTimeOffset? Planned { get; set; }        

        /// <summary>
        /// Identificador de la campaña relacionada con el envio de correos realizado
        /// </summary>
        public int CampaignId { get; set; }

        /// <summary>
        /// Campaña relacionada con el envio de correos realizado
        /// </summary>
        public virtual CampaignDto Campaign { get; set; }
    }
}
