/*
 * Reports the e-mail outcome for one account recovery id: an error flag and its message.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class EmailCustomerAccountRecoveryDto
    {
        public int Id { get; set; }
        public bool HasError { get; set; }
        public String MessageError { get; set; }
    }
}
