/*
 * Records one notification for a customer, keyed by Guid: its type code, date and a Data string.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerNotificationDto : EntityDto<Guid>
    {
        public Guid CustomerId { get; set; }

        public string NotificationTypeCode { get; set; }

        public DateTimeOffset NotificationDate { get; set; }

        public String Data { get; set; }

    }
}
