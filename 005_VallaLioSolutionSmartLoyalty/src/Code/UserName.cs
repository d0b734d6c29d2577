/*
 * Holds fixed user-name constants and masks, and builds user names by formatting a mask,
 * upper-casing it and keeping only letters and digits.
 */
using System;

namespace VallaLio.Solution.SmartLoyalty.Code
{
    public static class UserName
    {
        public const string VallaLioCrew = "SFCREW";
        public const string VallaLioManagement = "SFADMINISTRACION";
        public const string VallaLioCommerce = "SFCOMERCIAL";

        public const string GroupAdmin = "GROUPADMIN";

        public static string Get(string mask, params object[] args)
        {
            // Example: Get(Mask.FranchiseStaff, "ab-", 7) formats to FSab-7, upper-cases to
            // FSAB-7, then drops the hyphen to give FSAB7.
            return RemoveNonAlpha(string.Format(mask, args).ToUpper());
        }

        private static string RemoveNonAlpha(string str)
        {
            return new string(Array.FindAll(str.ToCharArray(), char.IsLetterOrDigit));
        }

        public static class Mask
        {
            public const string FranchiseAdmin = "FA{0}";
            public const string FranchiseStaff = "FS{0}{1}";
            public const string GroupStaff = "GS{0}";
            public const string Customer = "{0}{1}";
        }
    }
}
