/*
 * Records a customer's unsubscription with its date, optional processed and canceled dates and a
 * deactivate note.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    using VallaLio.Seed.NLayer.Application;

    using System;

    public class CustomerUnsubscriptionDto : EntityDto<int>
    {
        public Guid CustomerId { get; set; }

        public DateTimeOffset UnsubscriptionDate { get; set; }

        public DateTimeOffset? ProcessedDate { get; set; }

        public DateTimeOffset? CanceledDate { get; set; }

        public string DeactivateNote { get; set; }
    }
}
