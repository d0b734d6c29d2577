namespace VallaLio.Solution.SmartLoyalty.Service.MktCampaignContext
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using VallaLio.Seed.NLayer.Application;


    /// <summary>
    /// Schedule for one action between StartDate and FinishDate on the listed Days.
    /// </summary>
    public class MktActionTriggerDto : EntityDto<int>
    {
        public MktActionTriggerDto()
        {
            // Days starts empty; no weekday is selected until one is added.
            this.Days = new List<DayOfWeek>();
        }

        public DateTimeOffset StartDate { get; set; }
        public DateTimeOffset FinishDate { get; set; }
        public ICollection<DayOfWeek> Days { get; set; }
        /// <summary>
        /// Interval and Hour have no range checks here.
        /// </summary>
        public int Interval { get; set; }
        public int Hour { get; set; }

        /// <summary>
        /// Determina a que accion está asociado el detonador
        /// </summary>
        public int MktActionId { get; set; }

        /// <summary>
        /// Frecuencia segun plantilla de especificación
        /// </summary>
        public string FrequencyType { get; set; }

        /// <summary>
        /// Acción relacionada al horario
        /// </summary>
        public virtual MktActionDto MktAction { get; set; }
    }
}
