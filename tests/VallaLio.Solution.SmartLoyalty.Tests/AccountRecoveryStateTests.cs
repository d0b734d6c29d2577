/*
 * Checks that the account recovery states tell requests apart. For each sample request, every
 * CustomerAccountRecoveryState from ReflectiveEnumerator is asked HasThisState, and exactly one
 * must answer yes, with the expected type. The samples differ only in which fields are filled,
 * giving pending validation, then sent, then ended.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Service.CustomerContext;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    public class AccountRecoveryStateTests
    {
        /// <summary>
        /// One fixed date for every field, so only which dates are set matters to the states, never
        /// their values.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 3, 1);

        /// <summary>
        /// The second and third requests are identical except for FinishedDate, which alone turns a
        /// sent request into an ended one.
        /// </summary>
        public static TheoryData<CustomerAccountRecoveryDto, Type> Requests => new TheoryData<CustomerAccountRecoveryDto, Type>
        {
            { new CustomerAccountRecoveryDto { UidCode = "DNI", UidSerie = "20111222", Email = "a@b.c" }, typeof(StatusPendingValidation) },
            { new CustomerAccountRecoveryDto { CreatedDate = Day, Managed = Day, RecoveryCodeId = 7, AcceptedDate = Day, SendEmail = Day }, typeof(StatusSent) },
            { new CustomerAccountRecoveryDto { CreatedDate = Day, Managed = Day, RecoveryCodeId = 7, AcceptedDate = Day, SendEmail = Day, FinishedDate = Day }, typeof(StatusEnded) },
        };

        [Theory]
        [MemberData(nameof(Requests))]
        public void EachRequestFindsItsOwnState(CustomerAccountRecoveryDto request, Type expected)
        {
            var states = ReflectiveEnumerator.GetEnumerableOfType<CustomerAccountRecoveryState>();

            // Assert.Single with a predicate fails when no state matches and when more than one
            // does, so overlapping HasThisState rules also break the test.
            var found = Assert.Single(states, s => s.HasThisState(request));
            Assert.IsType(expected, found);
        }
    }
}
