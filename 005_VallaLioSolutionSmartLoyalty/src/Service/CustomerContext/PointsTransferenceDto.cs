/*
 * Links two customer points log entries, sender and receiver, by their ids, with the transfer
 * date.
 */
using System;
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class PointsTransferenceDto : EntityDto<int>
    {
        public int IdCustomerPointsLogSender { get; set; }
        public int IdCustomerPointsLogReceiver { get; set; }
        public DateTimeOffset Date { get; set; }
    }
}
