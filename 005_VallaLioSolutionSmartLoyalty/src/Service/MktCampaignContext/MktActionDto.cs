namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    using System;
    using System.Collections.Generic;
    using VallaLio.Business.Membership.Service.BaseDto;
    using VallaLio.Solution.SmartLoyalty.Service.MktNotificationContext;
    using VallaLio.Solution.SmartLoyalty.Service.SpecContext;
    using VallaLio.Seed.NLayer.Application;

    /// <summary>
    /// Accion de la campaña
    /// </summary>
    public class MktActionDto : EntityDto<int>
    {
        /// <summary>
        /// Triggers and Attributes start empty. SpecInstances and SendMailAttributes are not
        /// created here and may be null.
        /// </summary>
        public MktActionDto()
        {
            Attributes = new List<MktActionAttributeValueDto>();
            Triggers = new List<MktActionTriggerDto>();
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public string PushMessage { get; set; }
        public DateTimeOffset CreatedDate { get; set; }
        public DateTimeOffset? ActivatedDate { get; set; }
        public DateTimeOffset? DeactivatedDate { get; set; }
        public string DeactivateNote { get; set; }
        public virtual ICollection<MktActionTriggerDto> Triggers { get; set; }
        public virtual ICollection<MktActionAttributeValueDto> Attributes { get; set; }
        public string ActionType { get; set; }
        /// <summary>
        /// Foreign key paired with TriggerLimit; the two are not synced.
        /// </summary>
        public int? TriggerLimitId { get; set; }
        public MktActionTriggerLimitDto TriggerLimit { get; set; }
        public int? ScheduleJobId { get; set; }
        public int? MktEventId { get; set; }
        /// <summary>
        /// Estimated date and hour come as strings, next to the typed EstimatedExecution value.
        /// </summary>
        public string EstimatedExecutionDate { get; set; }
        public string EstimatedExecutionHour { get; set; }
        public bool EstimatedExecutionState { get; set; }
        public DateTimeOffset EstimatedExecution { get; set; }
        public DateTimeOffset SuggestedDate { get; set; }
        public ICollection<SpecInstanceDto> SpecInstances { get; set; }

        /// <summary>
        /// Guarda los correos a enviar.
        /// </summary>
        public string MailNotify { get; set; }

        /// <summary>
        /// Not nullable, unlike the other selector ids.
        /// </summary>
        public int ExportSelectorId { get; set; }
        /// <summary>
        /// Plantilla de notificación asociada a la accion
        /// </summary>
        public MktNotificationTemplateDto MktNotificationTemplate { get; set; }

        /// <summary>
        /// Identificador de la plantilla de notificación asociada.
        /// </summary>
        public int? MktNotificationTemplateId { get; set; }

        /// <summary>
        /// Identificador del selector de mensaje que se le va a enviar a los dipositivos
        /// </summary>
        public int? AlertMessageSelectorId { get; set; }
        /// <summary>
        /// Mensaje de la Notificación.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Liga de la Notificación.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Identificador del selector de Mensaje Push.
        /// </summary>
        public int? PushSelectorId { get; set; }

        /// <summary>
        /// Ruta de la imagen.
        /// </summary>
        public string ImgPath { get; set; }

        /// <summary>
        /// Título del correo. Este valor será el campo Subject del correo.
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Cuerpo del correo. Este campo tiene el detalle del correo.
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// Valores de los atributos del contacto.
        /// Representa los valores de los atributos que se quieren guardar 
        /// en el contacto una vez hecha la notificacion por correo.
        /// </summary>
        public virtual ICollection<MktActionAttributeValueDto> SendMailAttributes { get; set; }

        /// <summary>
        /// Leyenda del correo. Este valor se agregará al final del contenido del correo.
        /// </summary>
        public string Legal { get; set; }

        /// <summary>
        /// Identificador del selector de correos a enviar
        /// </summary>
        public int? SendMailSelectorId { get; set; }

        /// <summary>
        /// Determina si se envia el correo masivo por medio de smartlaty.
        /// Si el valor es false se enviera masivamente por medio de handlebars.
        /// </summary>
        public bool MailBySmartLoyalty { get; set; }

        /// <summary>
        /// Puntos a asignar a los clientes
        /// </summary>
        public int Points { get; set; }

        /// <summary>
        /// Nota
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Codigo del tipo de loyalidad a asignar a los contactos
        /// </summary>
        public string LoyaltyType { get; set; }
    }
}
