/*
 * Accepts a password only if it equals a hash of the user name and a date from yesterday to
 * tomorrow. IsValid takes a hash id from the password itself, and Generate hashes the date text
 * with the user name and that id.
 */
using System;
using VallaLio.Seed.Cryptography;

namespace VallaLio.Solution.SmartLoyalty.Infrastructure
{
    public static class CredentialsValidatorHelper
    {
        public static bool IsValid(string userName, string password)
        {
            var dateToday = DateTime.Now;

            var hashId = Crypto.GetHashId(password);

            //Esto es un parche por un problema de zona horaria
            if (password.Equals(Generate(userName, dateToday, hashId))) return true;
            if (password.Equals(Generate(userName, dateToday.AddDays(1), hashId))) return true;
            if (password.Equals(Generate(userName, dateToday.AddDays(-1), hashId))) return true;

            return false;
        }

        public static string Generate(string userName, DateTime date, int hashId)
        {
            // The yyyyMMdd format drops the time of day, so each date yields one value.
            return Crypto.GetHash(date.ToString("yyyyMMdd"), userName, hashId);
        }
    }
}
