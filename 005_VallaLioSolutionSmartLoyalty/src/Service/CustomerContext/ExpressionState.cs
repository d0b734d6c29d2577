/*
 * Holds one condition as a left text, an operator and a right text.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class ExpressionState
    {
        public string LeftExpression { get; set; }

        public string Operator { get; set; }

        public string RightExpression { get; set; }

        /// <summary>
        /// Compares the two strings by value; only "=" and "!=" match exactly, any other text, even
        /// a differently spaced operator, returns false. Example: Left "A", "!=", Right null gives
        /// true.
        /// </summary>
        public bool Evaluate()
        {
            switch (Operator)
            {
                case "=":
                    return LeftExpression == RightExpression;

                case "!=":
                    return LeftExpression != RightExpression;

                default:
                    return false;
            }
        }
    }
}
