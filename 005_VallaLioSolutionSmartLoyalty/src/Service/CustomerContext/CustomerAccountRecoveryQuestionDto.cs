/*
 * Holds one recovery question with its answer and code; as a struct it is copied on assignment.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public struct CustomerAccountRecoveryQuestionDto
    {
        public string Question { get; set; }

        public string Answer { get; set; }

        public string Code { get; set; }
    }
}
