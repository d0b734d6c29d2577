/*
 * Carries a push-notification subscription key with its device type and date. CustomerId is
 * nullable, so a subscription may have no customer.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CmsContext
{
    [Serializable]
    public class PushSubscriptionDto : EntityDto<int>
    {
        public string SubscriptionKey { get; set; }
        public string DeviceType { get; set; }
        public DateTimeOffset SubscriptionDate { get; set; }
        public Guid? CustomerId { get; set; }
    }
}
