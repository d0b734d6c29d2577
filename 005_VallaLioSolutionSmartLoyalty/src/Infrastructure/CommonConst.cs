/*
 * A shared placeholder email address for users who have none.
 */
namespace VallaLio.Solution.SmartLoyalty.Infrastructure
{
    public static class CommonConst
    {
        public const string DefaultUserEmail = "nomail@none.com";
    }
}
