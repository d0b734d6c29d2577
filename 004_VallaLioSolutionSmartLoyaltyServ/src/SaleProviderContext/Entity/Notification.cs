using System;

namespace VallaLio.Solution.SmartLoyalty.Service.SaleProviderContext.Entity
{
    /// <summary>
    /// A notification for the customer; Id is the text of a Guid.
    /// </summary>
    public class Notification
    {
        public string Id { get; set; }
        public string NotificationTypeCode { get; set; }
        public string Data { get; set; }
        public string EntityTypeCode { get; set; }
        public string EntityId { get; set; }
        public DateTime NotifiedDate { get; set; }
    }
}
