/*
 * Process-wide settings: a fixed fallback email and three static paths that stay null until some
 * code assigns them.
 */
namespace VallaLio.Solution.SmartLoyalty
{
    public static class SharedSettings
    {
        public const string DefaultUserEmail = "nomail@none.com";
        public static string SqlQueryRepositoryPath { get; set; }
        public static string StepTemplateRepositoryPath { get; set; }
        public static string ClassTemplatesPath { get; set; }
    }
}
