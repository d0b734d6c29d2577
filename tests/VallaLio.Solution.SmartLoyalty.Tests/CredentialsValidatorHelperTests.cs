/*
 * Checks CredentialsValidatorHelper: a password generated for a user on a given day validates for
 * that user when the day is today or one day off either way, and fails when it is two days ahead.
 */
using System;
using VallaLio.Solution.SmartLoyalty.Infrastructure;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    public class CredentialsValidatorHelperTests
    {
        [Fact]
        public void CredentialOfTodayIsValid()
        {
            var password = CredentialsValidatorHelper.Generate("POS-A12", DateTime.Now, 7);

            Assert.True(CredentialsValidatorHelper.IsValid("POS-A12", password));
        }

        [Theory]
        [InlineData("POS-A12", -1, true)]
        [InlineData("POS-A12", 1, true)]
        [InlineData("POS-A12", 2, false)]
        public void CredentialHoldsOneDayEachWay(string checkedUser, int days, bool valid)
        {
            // Only the generation day varies; the user and the 7 stay as in the first test, so the
            // date alone decides validity.
            var password = CredentialsValidatorHelper.Generate("POS-A12", DateTime.Now.AddDays(days), 7);

            Assert.Equal(valid, CredentialsValidatorHelper.IsValid(checkedUser, password));
        }
    }
}
