/*
 * Describes one web notification for a customer built on a marketing template: created,
 * notification and read dates, alert data as attribute values, and a title and text.
 */
using VallaLio.Solution.SmartLoyalty.Service.BaseDto;
using VallaLio.Solution.SmartLoyalty.Service.MktNotificationContext;
using System;
using System.Collections.Generic;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerWebNotificationDto
    {
        public int Id { get; set; }

        public DateTimeOffset CreatedDate { get; set; }

        public DateTimeOffset? NotificationDate { get; set; }

        public Guid CustomerId { get; set; }

        public CustomerDto Customer { get; set; }

        public int TemplateId { get; set; }

        public MktNotificationTemplateDto Template { get; set; }

        public DateTimeOffset? ReadDate { get; set; }

        /// <summary>
        /// No initializer, unlike the collections in CustomerMovementsDto, so AlertData is null
        /// until assigned.
        /// </summary>
        public ICollection<AttributeValueDto> AlertData { get; set; }

        public string NotificationText { get; set; }

        public string NotificationTitle { get; set; }
    }
}
