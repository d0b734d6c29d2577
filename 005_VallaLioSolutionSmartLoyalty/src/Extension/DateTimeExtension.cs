/*
 * Adds a GetAge extension to DateTime that subtracts birth year from current local year, minus one
 * before this year's birthday arrives.
 */
using System;
namespace VallaLio.Solution.SmartLoyalty.Extension
{
    public static class DateTimeExtension
    {
        public static int GetAge(this DateTime birthdate)
        {
            var today = DateTime.Now;
            int age = today.Year - birthdate.Year;

            if (today.Month < birthdate.Month || (today.Month == birthdate.Month && today.Day < birthdate.Day)) {
                age--;
            }

            return age;
        }

    }
}
