/*
 * Defines a code table of notification types, with CodeItem entries for account balance and email
 * verification. Each entry takes its code from the nested Code class and has a Spanish name.
 */
using VallaLio.Seed.CodeTable;

namespace VallaLio.Solution.SmartLoyalty.Code.Tables
{
    [CodeTableExtend]
    public class NotificationTypeTable : CodeTable
    {
        public static class Code
        {
            public const string BalanceAccount = "BalanceAccount";
            public const string VerifyEmail = "VerifyEmail";
            public const string ChildBirthDate = "ChildBirthDate";
        }

        public NotificationTypeTable()
        {
        }

        public readonly CodeItem BalanceAccount = new CodeItem
        {
            Code = Code.BalanceAccount,
            Name = "Balance de cuenta"
        };

        /// <summary>
        /// Although the field is named EmptyEmail, it carries the VerifyEmail code, so a lookup by
        /// code finds it under "VerifyEmail".
        /// </summary>
        public readonly CodeItem EmptyEmail = new CodeItem
        {
            Code =Code.VerifyEmail,
            Name ="Verificación del Email",
        };
    }
}
