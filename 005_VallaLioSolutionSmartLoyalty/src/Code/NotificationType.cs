/*
 * String keys naming notification kinds, grouped by audience as nested types.
 */
namespace VallaLio.Solution.SmartLoyalty.Code
{
    public struct NotificationType
    {
        public struct Customer
        {
            public const string BalanceAccount = "BalanceAccount";
        }

    }
}
