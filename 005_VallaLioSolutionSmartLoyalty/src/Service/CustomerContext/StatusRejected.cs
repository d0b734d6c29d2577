/*
 * Matches an account recovery with CreatedDate, RecoveryCodeId, Deactivated and DeactivatedNote
 * set and Managed, ManagedSince, AcceptedDate, FinishedDate, SendEmail and SendEmailError null.
 * With order 2 it sorts between StatusPendingValidation and StatusSent, is visible but neither
 * editable nor forwardable, and every Can method returns false.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.CustomerContext
{
    public class StatusRejected : CustomerAccountRecoveryState
    {
        /// <summary>
        /// Must match the ten slots SetExpression fills; a smaller value throws
        /// IndexOutOfRangeException when the constructor runs, a larger one leaves null slots that
        /// HasThisState skips.
        /// </summary>
        private const int NumberOfConditions = 10;

        public StatusRejected()
        {
            order = 2;
            name = "Rechazada";
            expression = new ExpressionState[NumberOfConditions];
            SetExpression();
            visible = true;
            editable = false;
            forwardable = false;
        }

        public override ExpressionState[] GetExpressions()
        {
            return expression;
        }

        public override string GetName()
        {
            return name;
        }

        public override int GetOrder()
        {
            return order;
        }

        public override bool GetVisible()
        {
            return visible;
        }

        public override bool GetEditable()
        {
            return editable;
        }

        /// <summary>
        /// Deactivated and DeactivatedNote both have to be set while Managed has to be null; a
        /// record that was managed and then deactivated therefore meets the conditions of none of
        /// StatusPendingValidation, StatusRejected, StatusSent or StatusEnded.
        /// </summary>
        private void SetExpression()
        {
            this.expression[0] = new ExpressionState() { LeftExpression = "CreatedDate", Operator = "!=", RightExpression = null };

            this.expression[1] = new ExpressionState() { LeftExpression = "Managed", Operator = "=", RightExpression = null };

            this.expression[2] = new ExpressionState() { LeftExpression = "RecoveryCodeId", Operator = "!=", RightExpression = null };

            this.expression[3] = new ExpressionState() { LeftExpression = "Deactivated", Operator = "!=", RightExpression = null };

            this.expression[4] = new ExpressionState() { LeftExpression = "ManagedSince", Operator = "=", RightExpression = null };

            this.expression[5] = new ExpressionState() { LeftExpression = "DeactivatedNote", Operator = "!=", RightExpression = null };

            this.expression[6] = new ExpressionState() { LeftExpression = "AcceptedDate", Operator = "=", RightExpression = null };

            this.expression[7] = new ExpressionState() { LeftExpression = "FinishedDate", Operator = "=", RightExpression = null };

            this.expression[8] = new ExpressionState() { LeftExpression = "SendEmail", Operator = "=", RightExpression = null };

            this.expression[9] = new ExpressionState() { LeftExpression = "SendEmailError", Operator = "=", RightExpression = null };
        }

        /// <summary>
        /// Reads each named property through reflection and compares it with null via the base
        /// Evaluate, returning false at the first miss. Example: CreatedDate, RecoveryCodeId,
        /// Deactivated and DeactivatedNote set and the other six null passes; any SendEmail value
        /// fails index 8.
        /// </summary>
        public override bool HasThisState(CustomerAccountRecoveryDto accountRecovery)
        {
            foreach (ExpressionState expr in this.expression)
            {
                if (expr != null && !Evaluate(expr.Operator, accountRecovery.GetType().GetProperty(expr.LeftExpression).GetValue(accountRecovery, null), expr.RightExpression))
                {
                    return false;
                }
            }
            return true;
        }

        public override bool CanValidate()
        {
            return false;
        }

        public override bool CanAccept()
        {
            return false;
        }
        public override bool CanRefuse()
        {
            return false;
        }
        public override bool CanFinalize()
        {
            return false;
        }
    }
}
