/*
 * Groups recovery questions into two arrays, Personal and Consumption, each holding
 * CustomerAccountRecoveryQuestionDto struct values.
 */
using VallaLio.Seed.NLayer.Application;

namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class CustomerAccountRecoveryQuestionsDto
    {
        public CustomerAccountRecoveryQuestionDto[] Personal { get; set; }

        public CustomerAccountRecoveryQuestionDto[] Consumption { get; set; }
    }
}
