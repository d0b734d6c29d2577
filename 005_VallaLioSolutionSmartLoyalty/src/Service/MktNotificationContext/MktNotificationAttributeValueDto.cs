/*
 * Extends the membership AttributeValueDto with the int id of the notification it belongs to.
 */
using VallaLio.Business.Membership.Service.BaseDto;

namespace VallaLio.Solution.SmartLoyalty.Service.MktNotificationContext
{
    public class MktNotificationAttributeValueDto : AttributeValueDto
    {
        public int NotificationId { get; set; }
    }
}
