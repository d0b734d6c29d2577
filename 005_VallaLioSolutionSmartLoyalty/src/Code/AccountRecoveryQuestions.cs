/*
 * Holds the fixed question lists offered during account recovery. They are split into
 * personal-data questions and consumption questions. Each nested struct exposes one public static
 * array of AccountRecoveryRequestQuestion objects. Each entry copies the Code of a CodeConst
 * question-type table entry into Code, and its Description into Detail. The arrays are built by
 * static field initializers before first use. Every reader then gets the same array instance,
 * because the fields are not readonly and nothing here hands out copies. The outer struct carries
 * no data of its own and only groups the two lists.
 */
using VallaLio.Solution.SmartLoyalty.Code;

namespace VallaLio.Solution.SmartLoyalty.Code
{
    /// <summary>
    /// Struct that contains all the questions available for Account Recovery
    /// </summary>
    public struct AccountRecoveryQuestions
    {
        /// <summary>
        /// Struct that contains all the questions available for personal data
        /// </summary>
        public struct Personal
        {
            /// <summary>
            /// Static array of <see cref="AccountRecoveryRequestQuestion"/> containing all the questions available for personal data
            /// </summary>
            public static AccountRecoveryRequestQuestion[] Questions = new AccountRecoveryRequestQuestion[7]
            {
                new AccountRecoveryRequestQuestion
                    {
                        // The size 7 in the array declaration must equal the number of
                        // initializers, or the code does not compile, so adding or removing a
                        // personal question means changing that number too. Entries keep their
                        // written order: birth date, children amount, address, nationality,
                        // location, state, then marital status. Any code that picks a question by
                        // index depends on this order.
                        Code = CodeConst.AccountRecoveryPersonalQuestionTypeTable.BirthDate.Code,
                        Detail = CodeConst.AccountRecoveryPersonalQuestionTypeTable.BirthDate.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryPersonalQuestionTypeTable.ChildrenAmount.Code,
                        Detail = CodeConst.AccountRecoveryPersonalQuestionTypeTable.ChildrenAmount.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryPersonalQuestionTypeTable.Address.Code,
                        Detail = CodeConst.AccountRecoveryPersonalQuestionTypeTable.Address.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryPersonalQuestionTypeTable.Nationality.Code,
                        Detail = CodeConst.AccountRecoveryPersonalQuestionTypeTable.Nationality.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryPersonalQuestionTypeTable.Location.Code,
                        Detail = CodeConst.AccountRecoveryPersonalQuestionTypeTable.Location.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryPersonalQuestionTypeTable.State.Code,
                        Detail = CodeConst.AccountRecoveryPersonalQuestionTypeTable.State.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryPersonalQuestionTypeTable.MaritalStatus.Code,
                        Detail = CodeConst.AccountRecoveryPersonalQuestionTypeTable.MaritalStatus.Description
                    }
            };
        }

        /// <summary>
        /// Struct that contains all the questions available for consumptions
        /// </summary>
        public struct Consumption
        {
            /// <summary>
            /// Static array of <see cref="AccountRecoveryRequestQuestion"/> containing all the questions available for consumptions
            /// </summary>
            public static AccountRecoveryRequestQuestion[] Questions = new AccountRecoveryRequestQuestion[8]
            {
                new AccountRecoveryRequestQuestion
                    {
                        // As with the personal list, the declared size 8 must match the eight
                        // initializers. The order is consumption, consumption products, exchange,
                        // fidelization month and year, franchise, last card franchise, last
                        // consumption day and last consumption franchise. Each entry again takes
                        // Code from the table entry's Code and Detail from its Description.
                        Code = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.Consumption.Code,
                        Detail = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.Consumption.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.ConsumptionProducts.Code,
                        Detail = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.ConsumptionProducts.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.Exchange.Code,
                        Detail = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.Exchange.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.FidelizationMonthYear.Code,
                        Detail = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.FidelizationMonthYear.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.Franchise.Code,
                        Detail = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.Franchise.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.LastCardFranchise.Code,
                        Detail = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.LastCardFranchise.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.LastConsumptionDay.Code,
                        Detail = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.LastConsumptionDay.Description
                    },
                new AccountRecoveryRequestQuestion
                    {
                        Code = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.LastConsumptionFranchise.Code,
                        Detail = CodeConst.AccountRecoveryConsumptionQuestionTypeTable.LastConsumptionFranchise.Description
                    }
            };
        }
    }
}
