/*
 * Unit tests for small helpers of the loyalty code: the user name builder, age from a birth date,
 * enum descriptions, the account recovery question lists and the reflective enumerator. The
 * reflective enumerator is exercised through the nested Step classes at the end of the file.
 */
using System;
using System.Linq;
using VallaLio.Solution.SmartLoyalty.Code;
using VallaLio.Solution.SmartLoyalty.Code.Enumerators;
using VallaLio.Solution.SmartLoyalty.Code.Tables;
using VallaLio.Solution.SmartLoyalty.Extension;
using Xunit;

namespace VallaLio.Solution.SmartLoyalty.Tests
{
    public class SmallHelperTests
    {
        [Fact]
        public void UserNameIsFormattedUpperCasedAndAlphanumeric()
        {
            // The hyphen in "ab-3" is dropped and the letters are upper-cased, and the number 12
            // follows the "FS" prefix directly.
            Assert.Equal("FS12AB3", UserName.Get(UserName.Mask.FranchiseStaff, 12, "ab-3"));
        }

        [Theory]
        [InlineData(0, 30)]
        [InlineData(1, 29)]
        public void AgeCountsOnlyCompletedYears(int daysFromThirtiethBirthday, int age)
        {
            // With 0 days the thirtieth birthday is today and counts. Adding 1 day moves it to
            // tomorrow, so only 29 years are complete.
            Assert.Equal(age, DateTime.Today.AddYears(-30).AddDays(daysFromThirtiethBirthday).GetAge());
        }

        [Theory]
        [InlineData(BenefitStatus.BurntOut, "Consumida")]
        [InlineData(AppleIDActionEnum.Link, "Link")]
        public void DescriptionIsTheAttributeTextOrTheName(Enum value, string description)
        {
            // BurntOut carries the attribute text "Consumida", while Link is expected to fall back
            // to its member name.
            Assert.Equal(description, value.Description());
        }

        [Fact]
        public void AccountRecoveryQuestionsHaveDistinctCodes()
        {
            var consumption = AccountRecoveryQuestions.Consumption.Questions.Select(q => q.Code).ToList();

            Assert.Contains("ConsumptionProducts", consumption);
            Assert.Equal(consumption.Count, consumption.Distinct().Count());
            Assert.Equal(7, AccountRecoveryQuestions.Personal.Questions.Select(q => q.Code).Distinct().Count());
        }

        [Fact]
        public void ReflectiveEnumeratorCreatesEachConcreteSubclassInOrder()
        {
            // Skipped is abstract and must not be created, but First, which derives through it,
            // must be. First comes before Second because its Order is lower, though Second is
            // declared first.
            Assert.Equal(new[] { "First", "Second" },
                ReflectiveEnumerator.GetEnumerableOfType<Step>().Select(s => s.GetType().Name));
        }

        public abstract class Step : IComparable
        {
            protected abstract int Order { get; }

            public int CompareTo(object obj) => Order.CompareTo(((Step)obj).Order);
        }

        public abstract class Skipped : Step
        {
        }

        public class Second : Step
        {
            protected override int Order => 2;
        }

        public class First : Skipped
        {
            protected override int Order => 1;
        }
    }
}
